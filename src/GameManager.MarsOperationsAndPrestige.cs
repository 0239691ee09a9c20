/*
 * Player clicks run through this part of GameManager, and all progress is kept in PlayerPrefs,
 * with large values stored as decimal strings and parsed as BigInteger on every read. Three Mars
 * operation purchases (slots 26 to 28) share one pattern: check the score against the slot price,
 * deduct it, raise the level, add the slot's current benefit to a running total, grow the benefit,
 * double the price, call marscommonOperations, then highlight the slot. The prestige panels for
 * both modes open only when no other listed panel or popup is active. They redraw seven upgrade
 * rows from the stored bong price, percentage and bar values. The seven prestige purchases spend
 * integer "totalbongs", allow at most four steps per row, and may also rescale reputation or
 * territory prices.
 */
using UnityEngine;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// The purchase only goes through when "marsgamescore" is at least "marsoperationsPrice26".
    /// Otherwise the store popup opens and nothing is changed.
    /// </summary>
    public void marsNationalConglomerateJ1Click()
    {
        // Both keys are parsed with BigInteger.Parse, so each must hold a decimal integer string.
        // If one does not, Parse throws and the click does nothing.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice26")))
        {
            // The result goes into the shared mynumber field, not a local, so other methods that
            // read mynumber see this new score.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))
                                          - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice26"));
            // The score label shows the raw digit string with an "M " prefix, not the shortened
            // Calculations form used for the other labels.
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");



            // Levels are strings parsed as BigInteger, so they have no integer ceiling.
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel26", operationsLevel.ToString());
            marsOperationsLevel[26].text = PlayerPrefs.GetString("marsoperationsLevel26");


            // The benefit is added before it is raised a few lines below, so each purchase credits
            // the old value. For example, if the benefit is 5 and the total is 100, the total
            // becomes 105 and the benefit then grows.
            BigInteger totalhhrs = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit26"));
            PlayerPrefs.SetString("marstotalhrs", totalhhrs.ToString());
            // The suffix shows only the Mars prestige bar level of row 2. Bar values 1 to 4 map to
            // +5, +10, +15 and +20 percent. Any other value, including 0, shows no suffix. The
            // stored total is not multiplied here.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";

            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";

            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";

            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";

            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }

            // The benefit grows linearly by a fixed amount per purchase, while the price below
            // doubles. The next purchase therefore credits more per buy but costs twice as much.
            BigInteger operationsamount = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit26", operationsamount.ToString());
            marsOperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit26"));

            // The price doubles after every purchase. A price of 10 becomes 20, then 40.
            // BigInteger keeps this from overflowing however many levels are bought.
            BigInteger operationsprice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice26", operationsprice.ToString());
            marsOperationsPrice[26].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice26"));


            // marscommonOperations runs only after every key for this slot has been written, so it
            // sees the updated score, level, benefit and price.
            marscommonOperations();

            // All 29 highlight boxes are hidden and then only the clicked slot's box is shown.
            // marsOperationsTransperntBox must therefore hold at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[26].gameObject.SetActive(true);
        }
        else
        {
            // This is the only effect of an unaffordable click. The price, level and highlight
            // stay as they were.
            marsstorePopUp.SetActive(true);
        }
      
    }

    /// <summary>
    /// This handler follows the slot-26 pattern for slot 27, with its own keys and benefit step.
    /// </summary>
    public void marsMultiNationConglomerateLSDClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice27")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))
                                          - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice27"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");



            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel27", operationsLevel.ToString());
            marsOperationsLevel[27].text = PlayerPrefs.GetString("marsoperationsLevel27");


            // Unlike slots 26 and 28, this slot adds its benefit to "marstotalcapacity", and no
            // per-hour label is refreshed afterwards.
            BigInteger totalhhrs = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit27"));
            PlayerPrefs.SetString("marstotalcapacity", totalhhrs.ToString());

            // This slot's benefit grows by a larger fixed step than slot 26's, but the price still
            // doubles as for the other slots.
            BigInteger operationsamount = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit27")) + BigInteger.Parse("400000000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit27", operationsamount.ToString());
            marsOperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit27"));


            BigInteger operationsprice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice27", operationsprice.ToString());
            marsOperationsPrice[27].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice27"));


            marscommonOperations();

            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[27].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// This handler follows the slot-26 pattern for slot 28. It adds its benefit to "marstotalhrs"
    /// and refreshes the per-hour label.
    /// </summary>
    public void marsmarsMoonBaseMauiWauiClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice28")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))
                                          - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice28"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");



            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel28", operationsLevel.ToString());
            marsOperationsLevel[28].text = PlayerPrefs.GetString("marsoperationsLevel28");


            // As in slot 26, the benefit credited here is the value from before this purchase
            // raises it.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit28"));
            PlayerPrefs.SetString("marstotalhrs", totalhrs.ToString());
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";

            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";

            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";

            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";

            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }

            // This is the largest of the three fixed benefit steps, applied after the old benefit
            // has been added to the total.
            BigInteger operationsamount = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit28")) + BigInteger.Parse("600000000000000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit28", operationsamount.ToString());
            marsOperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit28"));


            BigInteger operationsprice = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsoperationsPrice28", operationsprice.ToString());
            marsOperationsPrice[28].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice28"));


            marscommonOperations();

            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[28].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    //Prestige
    public void PersitageClick() {
        // The panel opens only when every listed panel, popup and tutorial object is inactive.
        // Opening two overlays at once is blocked this way, and a click while the panel is already
        // open (bongPrestiage) does nothing.
        if (
            !Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf
            && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf
            && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf
            && !    tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf
            && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf
            && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf
            ) {
            // Every label is refilled from PlayerPrefs each time the panel opens, so the panel
            // always shows the stored state and not what it showed the last time.
            bongPrestiage.SetActive(true);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            prestigelevelLabelflower.text = "YOUR PRESTIGE LEVEL " + PlayerPrefs.GetInt("prestigelevel").ToString();

            // Rows 0 to 3 show a "+" percentage, and rows 4 to 6 show a "-" percentage. Row 4's
            // purchase lowers territory prices by its percentage.
            for (int i = 0; i < 4; i++) {
                PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
                PrestigeLevelPercent[i].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";
                // The bar width is 35 units per bought step. Bar value 0 gives width 0, and the
                // maximum of 4 gives 140.
                PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1, 1);

            }

            // PrestigePrice, PrestigeLevelPercent and PrestigeBar must each hold at least seven
            // entries, indexed 0 to 6.
            for (int i = 4; i < 7; i++) {
                PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
                PrestigeLevelPercent[i].text = "- " + PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";
                PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1, 1);

            }
        }

    }

    /// <summary>
    /// Closing only hides the panel. Nothing is saved here, because each purchase writes
    /// PlayerPrefs at once.
    /// </summary>
    public void PersitageClose() {
        bongPrestiage.SetActive(false);
    }

    /// <summary>
    /// This is the Mars version of the prestige panel. It reads the "mars"-prefixed keys and checks
    /// a different, shorter list of open overlays.
    /// </summary>
    public void marsPersitageClick()
    {
        // QuitApplication is shared with the other mode and is checked here too. The rest are
        // Mars-specific or exchange objects.
        if (
            !marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf && !marsstore.activeSelf && !marsClaimGift.activeSelf
            && !marscommonPopUp.activeSelf && !marsMagicBallPopUp.activeSelf && !marsfarmUnlockpopup.activeSelf
            && !QuitApplication.activeSelf
            && !marsbongPrestiage.activeSelf && !marspresstigePopUP.activeSelf && !ExchangeObject.activeSelf && !ExchangeNoMomeyPopUP.activeSelf && !marspopUp.activeSelf &&
            !UpgardeCoinExchange.activeSelf && !marscustomizePopup.activeSelf
            )
        {
            marsbongPrestiage.SetActive(true);
            marsbongTotalValueLabel.text = PlayerPrefs.GetInt("marstotalbongs").ToString();
            marsprestigelevelLabelflower.text = "YOUR PRESTIGE LEVEL " + PlayerPrefs.GetInt("marsprestigelevel").ToString();

            // The layout and bar scaling are the same as in the other mode. Only the key prefix
            // and the target UI arrays differ.
            for (int i = 0; i < 4; i++)
            {
                marsPrestigePrice[i].text = PlayerPrefs.GetInt("marsbongPriceValue" + i).ToString();
                marsPrestigeLevelPercent[i].text = "+ " + PlayerPrefs.GetInt("marsbongPercentageValue" + i).ToString() + "%";
                marsPrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("marsbongBarValue" + i), 1, 1);

            }

            // The Mars bar values set here include row 2, whose level also chooses the percentage
            // suffix shown by the Mars operation handlers.
            for (int i = 4; i < 7; i++)
            {
                marsPrestigePrice[i].text = PlayerPrefs.GetInt("marsbongPriceValue" + i).ToString();
                marsPrestigeLevelPercent[i].text = "- " + PlayerPrefs.GetInt("marsbongPercentageValue" + i).ToString() + "%";
                marsPrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("marsbongBarValue" + i), 1, 1);

            }
        }

    }

    /// <summary>
    /// This hides the Mars prestige panel. As with PersitageClose, there is nothing to save.
    /// </summary>
    public void marsPersitageClose()
    {
        marsbongPrestiage.SetActive(false);
    }

    
    /// <summary>
    /// Raises "tatalreput" in place by 5% per bought step of row 0, using integer division, so the
    /// raise compounds each time this runs. With 1000 stored and bar value 2, 1000*10/100 = 100 is
    /// added, giving 1100. With bar value 0 or anything above 4, nothing changes.
    /// </summary>
    public void perclickvalueOfprestiage()
    {
        // The percentage is taken from the bar value through fixed branches, not from
        // "bongPercentageValue0". The two agree only while both start from zero and each grows by
        // 5 per step.
        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            // This local mynumber hides the class field of the same name, so the shared field is
            // not touched here.
            BigInteger mynumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("20"));
            BigInteger mydivider = BigInteger.Divide(mynumber, BigInteger.Parse("100"));
            // The floor division drops fractions. A stored value of 19 at bar value 1 gains
            // 19*5/100 = 0 and stays 19.
            BigInteger totalclickduringprestigelevel = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mydivider;
            PlayerPrefs.SetString("tatalreput", totalclickduringprestigelevel.ToString());

        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            BigInteger mynumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("15"));
            BigInteger mydivider = BigInteger.Divide(mynumber, BigInteger.Parse("100"));
            BigInteger totalclickduringprestigelevel = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mydivider;
            PlayerPrefs.SetString("tatalreput", totalclickduringprestigelevel.ToString());

        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
            BigInteger mynumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("10"));
            BigInteger mydivider = BigInteger.Divide(mynumber, BigInteger.Parse("100"));
            BigInteger totalclickduringprestigelevel = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mydivider;
            PlayerPrefs.SetString("tatalreput", totalclickduringprestigelevel.ToString());

        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            BigInteger mynumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("5"));
            BigInteger mydivider = BigInteger.Divide(mynumber, BigInteger.Parse("100"));
            BigInteger totalclickduringprestigelevel = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mydivider;
            PlayerPrefs.SetString("tatalreput", totalclickduringprestigelevel.ToString());

        }
    }

    /// <summary>
    /// Buys one step of prestige row 0 with bongs. It is the only row purchase that also applies an
    /// effect right away, by calling perclickvalueOfprestiage.
    /// </summary>
    public void FriendsWithTheBoss() {
        // A purchase needs enough bongs and fewer than 4 bought steps, which caps each row at four
        // steps.
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue0") && PlayerPrefs.GetInt("bongBarValue0") < 4) {
            int price = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue0");
            PlayerPrefs.SetInt("totalbongs", price);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int priceSale = PlayerPrefs.GetInt("bongPriceValue0") + 5;
            PlayerPrefs.SetInt("bongPriceValue0", priceSale);
            PrestigePrice[0].text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
            int percentage = PlayerPrefs.GetInt("bongPercentageValue0") + 5;
            PlayerPrefs.SetInt("bongPercentageValue0", percentage);
            PrestigeLevelPercent[0].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue0").ToString() + "%";
            // Deactivating and then reactivating the bar object re-runs its enable callbacks
            // before the new width is set.
            PrestigeBar[0].gameObject.SetActive(false);
            PrestigeBar[0].gameObject.SetActive(true);
            // The bar value is raised before the width and the reputation bonus are computed, so
            // both use the new step count.
            PlayerPrefs.SetInt("bongBarValue0", PlayerPrefs.GetInt("bongBarValue0") + 1);
            PrestigeBar[0].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue0"), 1, 1);
            // This runs after the bar value has been raised. Buying the second step adds 10% of
            // the current stored value, on top of the 5% added by the first step.
            perclickvalueOfprestiage();
        } else {
            // This branch runs both when the player cannot afford the step and when the row is
            // already at 4. In either case the row's price display is hidden, and the stored
            // values are left unchanged.
            PrestigepriceObjects[0].SetActive(false);
        }

        // The clicked row is highlighted whether or not the purchase succeeded.
        // PrestigeTransperntBox must have at least seven entries.
        for (int i = 0; i < 7; i++) {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[0].gameObject.SetActive(true);
    }

    /// <summary>
    /// This row follows the row 0 pattern for row 1: the same cap of 4, a price rise of 5 and a
    /// percentage rise of 5, with no immediate effect applied here.
    /// </summary>
    public void BudFarmersClub() {
        // Bongs are plain int values, so the subtraction below cannot go negative once this check
        // has passed.
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue1") && PlayerPrefs.GetInt("bongBarValue1") < 4) {
            int price = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue1");
            PlayerPrefs.SetInt("totalbongs", price);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int priceSale = PlayerPrefs.GetInt("bongPriceValue1") + 5;
            PlayerPrefs.SetInt("bongPriceValue1", priceSale);
            PrestigePrice[1].text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
            int percentage = PlayerPrefs.GetInt("bongPercentageValue1") + 5;
            PlayerPrefs.SetInt("bongPercentageValue1", percentage);
            PrestigeLevelPercent[1].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue1").ToString() + "%";
            PrestigeBar[1].gameObject.SetActive(false);
            PrestigeBar[1].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue1", PlayerPrefs.GetInt("bongBarValue1") + 1);
            PrestigeBar[1].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue1"), 1, 1);
        } else {
            PrestigepriceObjects[1].SetActive(false);
        }

        for (int i = 0; i < 7; i++) {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[1].gameObject.SetActive(true);
    }

    /// <summary>
    /// Row 2 follows the same pattern. Its bar value is the one that chooses the percentage suffix
    /// in the per-hour label.
    /// </summary>
    public void WeedLegalization() {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue2") && PlayerPrefs.GetInt("bongBarValue2") < 4) {
            int price = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue2");
            PlayerPrefs.SetInt("totalbongs", price);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int priceSale = PlayerPrefs.GetInt("bongPriceValue2") + 5;
            PlayerPrefs.SetInt("bongPriceValue2", priceSale);
            PrestigePrice[2].text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
            int percentage = PlayerPrefs.GetInt("bongPercentageValue2") + 5;
            PlayerPrefs.SetInt("bongPercentageValue2", percentage);
            PrestigeLevelPercent[2].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue2").ToString() + "%";
            PrestigeBar[2].gameObject.SetActive(false);
            PrestigeBar[2].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue2", PlayerPrefs.GetInt("bongBarValue2") + 1);
            PrestigeBar[2].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue2"), 1, 1);
        } else {
            PrestigepriceObjects[2].SetActive(false);
        }

        for (int i = 0; i < 7; i++) {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[2].gameObject.SetActive(true);
    }

    /// <summary>
    /// Row 3 follows the same pattern, with a "+" percentage and no side effect in this method.
    /// </summary>
    public void HighDemand() {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue3") && PlayerPrefs.GetInt("bongBarValue3") < 4) {
            int price = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue3");
            PlayerPrefs.SetInt("totalbongs", price);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int priceSale = PlayerPrefs.GetInt("bongPriceValue3") + 5;
            PlayerPrefs.SetInt("bongPriceValue3", priceSale);
            PrestigePrice[3].text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
            int percentage = PlayerPrefs.GetInt("bongPercentageValue3") + 5;
            PlayerPrefs.SetInt("bongPercentageValue3", percentage);
            PrestigeLevelPercent[3].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue3").ToString() + "%";
            PrestigeBar[3].gameObject.SetActive(false);
            PrestigeBar[3].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue3", PlayerPrefs.GetInt("bongBarValue3") + 1);
            PrestigeBar[3].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue3"), 1, 1);
        } else {
            PrestigepriceObjects[3].SetActive(false);
        }

        for (int i = 0; i < 7; i++) {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[3].gameObject.SetActive(true);
    }

    /// <summary>
    /// Row 4 follows the same pattern, but shows a "-" percentage. After a successful step it
    /// recomputes all 29 territory prices with the new discount.
    /// </summary>
    public void GoodRelationshipWithTheGangs() {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue4") && PlayerPrefs.GetInt("bongBarValue4") < 4) {
            int price = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue4");
            PlayerPrefs.SetInt("totalbongs", price);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int priceSale = PlayerPrefs.GetInt("bongPriceValue4") + 5;
            PlayerPrefs.SetInt("bongPriceValue4", priceSale);
            PrestigePrice[4].text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
            int percentage = PlayerPrefs.GetInt("bongPercentageValue4") + 5;
            PlayerPrefs.SetInt("bongPercentageValue4", percentage);
            PrestigeLevelPercent[4].text = "- " + PlayerPrefs.GetInt("bongPercentageValue4").ToString() + "%";
            PrestigeBar[4].gameObject.SetActive(false);
            PrestigeBar[4].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue4", PlayerPrefs.GetInt("bongBarValue4") + 1);
            PrestigeBar[4].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue4"), 1, 1);

            // Every territory price is rebuilt from its stored base, "territoriesPriceBong",
            // rather than from its current price. Repeated purchases therefore replace the
            // discount instead of stacking it.
            for (int i = 0; i < 29; i++)
            {
                // The percentage is turned into a string and parsed again to get a BigInteger. The
                // discount is then base times percent, divided by 100, rounded down.
                BigInteger scaledDiscount = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)),BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
                BigInteger discount = BigInteger.Divide(scaledDiscount, BigInteger.Parse("100"));
                BigInteger discountedBase = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - discount;
                // The discounted base is doubled once per territory level. With base 1000, percent
                // 10 and level 3: the discount is 100, the discounted base is 900, and the price
                // is 900*8 = 7200. The level is parsed with int.Parse, so it must fit in an int.
                BigInteger discountedPrice = discountedBase * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));
                // Only "territoriesPrice" is overwritten. The base key stays unchanged, so the
                // next recalculation starts from the undiscounted value.
                PlayerPrefs.SetString("territoriesPrice" + i, discountedPrice.ToString());
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
            }
           
        } else {
            // If the step is unaffordable or the row is capped, territory prices are not
            // recalculated, and only the price display is hidden.
            PrestigepriceObjects[4].SetActive(false);
        }

        // Row 4's highlight is shown last, after all other boxes are hidden, whether or not the
        // purchase succeeded.
        for (int i = 0; i < 7; i++) {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[4].gameObject.SetActive(true);

    }
}
