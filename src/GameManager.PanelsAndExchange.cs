/*
 * Drives the panel UI of a game with separate Earth and Mars sides. Each menu Click method opens
 * its panel only when none of the listed panels and pop-ups for that side is showing. It then
 * fills the labels from PlayerPrefs keys indexed 0 to 28, counts the menu open and calls a
 * matching common method. PlayerPrefs is the shared state for levels, prices, lock flags, the
 * tutorial step and the exchange tier, so the labels always reflect what was last saved. The
 * exchange moves a step counter from 0 to 1 to 2, then a tier counter through three paid upgrades,
 * each subtracting a BigInteger price from the saved Earth score.
 */
using UnityEngine;
using System.Numerics;
using System;
using System.Text;
using UnityEngine.Advertisements;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Opens the Earth territory panel. Territory is in its own guard, so a second click while it
    /// is open does nothing, and menuclickCount does not grow either.
    /// </summary>
    public void TeritoryClick()
    {
        // Every listed Earth panel, pop-up and tutorial step must be inactive, and any one of them
        // being open blocks the click. The same condition is repeated in ReputationClick,
        // OperationsClick and StoreClick, so a change to the blocking set has to be made in each
        // of them.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && alienShipBubble.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false)
        {
            Territory.SetActive(true);

            // A fixed count of 29 rows. territoriesPrice, territoriesBenifit and territoriesLevel
            // must each hold at least 29 entries, and the saved keys run from suffix 0 to 28, e.g.
            // territoriesPrice0 through territoriesPrice28.
            for (var i = 0; i < 29; i++)
            {
                // Price and benefit strings pass through Calculations before display.
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
                territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
                // The level string is shown exactly as stored, without Calculations.
                territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);

            }
            //Menu Click Time
            PlayerPrefs.SetInt("menuclickCount", (PlayerPrefs.GetInt("menuclickCount") + 1));
            // commonTerritories runs last, after the labels and menuclickCount have been written.
            commonTerritories();
        }
    }
    /// <summary>
    /// Only hides the panel. The labels keep their text until the next TeritoryClick rewrites them.
    /// </summary>
    public void TeritoryClose()
    {
        Territory.SetActive(false);
    }
    /// <summary>
    /// Mars counterpart of TeritoryClick. It reads mars-prefixed keys and counts into
    /// marsmenuclickCount instead of menuclickCount.
    /// </summary>
    public void marsTeritoryClick()
    {
        // The Mars guard checks the Mars panels, the exchange pop-ups and the shared
        // QuitApplication object, but none of the Earth panels, so an open Earth panel does not
        // block Mars menus.
        if (marsReputation.activeSelf == false && marsTerritory.activeSelf == false && marsOperations.activeSelf == false && marscustomization.activeSelf == false && marsfarm.activeSelf == false && marsstore.activeSelf == false && marsClaimGift.activeSelf == false && marscommonPopUp.activeSelf == false && marsMagicBallPopUp.activeSelf == false && marsfarmUnlockpopup.activeSelf == false && QuitApplication.activeSelf == false && marsbongPrestiage.activeSelf == false && marspresstigePopUP.activeSelf == false && ExchangeObject.activeSelf == false && ExchangeNoMomeyPopUP.activeSelf == false && marspopUp.activeSelf == false && UpgardeCoinExchange.activeSelf == false && marscustomizePopup.activeSelf == false)
        {
            marsTerritory.SetActive(true);

            // Same 29-row rule as the Earth loop: the three mars territory label arrays must each
            // have at least 29 entries.
            for (var i = 0; i < 29; i++)
            {
                marsterritoriesPrice[i].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice" + i));
                marsterritoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit" + i));
                marsterritoriesLevel[i].text = PlayerPrefs.GetString("marsterritoriesLevel" + i);

            }
            //Menu Click Time
            PlayerPrefs.SetInt("marsmenuclickCount", (PlayerPrefs.GetInt("marsmenuclickCount") + 1));
            marscommonTerritories();
        }
    }
    public void marsTeritoryClose()
    {
        marsTerritory.SetActive(false);
    }
    /// <summary>
    /// Opens the Earth reputation panel. Besides prices and levels, it adds a bonus suffix to each
    /// benefit and applies the lock state of each row.
    /// </summary>
    public void ReputationClick()
    {
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && alienShipBubble.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false)
        {
            Reputation.SetActive(true);

            for (var i = 0; i < 29; i++)
            {
                // Only the price goes through Calculations; the level and benefit are shown as
                // stored text.
                reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
                reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);

                // bongBarValue0 picks the suffix: 4, 3, 2 and 1 give + 20 %, + 15 %, + 10 % and +
                // 5 %, i.e. five times the value. For example, with value 3 and a stored benefit
                // of 40, the row text becomes "40 + 15 % ". The pref is read again for every row,
                // though nothing in the loop changes it.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // In each branch from 1 to 4, a row whose stored benefit contains Completed
                    // shows only that word, without the bonus suffix.
                    if ((PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed")) == true)
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % ";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if ((PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed")) == true)
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if ((PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed")) == true)
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % ";
                    }

                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if ((PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed")) == true)
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % ";
                    }
                }
                else
                {
                    // Any other bongBarValue0, such as 0 or a value above 4, shows the stored
                    // benefit unchanged. A completed row therefore keeps its full stored string
                    // here instead of the bare word.
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i);
                }

            }
            // This loop runs over reputationLock.Length, not 29, and indexes reputationBenifit
            // with the same i. reputationBenifit therefore needs at least as many entries as
            // reputationLock.
            for (int i = 0; i < reputationLock.Length; i++)
            {
                // A row counts as unlocked only when reputationlock plus its index holds 1 (the
                // key has a lowercase l). Any other value shows the lock and hides the benefit
                // text set above.
                if (PlayerPrefs.GetInt("reputationlock" + i) == 1)
                {
                    reputationLock[i].gameObject.SetActive(false);
                    reputationBenifit[i].gameObject.SetActive(true);
                }
                else
                {
                    reputationLock[i].gameObject.SetActive(true);
                    reputationBenifit[i].gameObject.SetActive(false);
                }
            }
            //Menu Click Time
            PlayerPrefs.SetInt("menuclickCount", (PlayerPrefs.GetInt("menuclickCount") + 1));
            // commonReputation is called after the labels, locks and menuclickCount are updated.
            commonReputation();
        }
    }
    public void ReputationClose()
    {
        Reputation.SetActive(false);
    }
    /// <summary>
    /// Mars reputation panel. It mirrors ReputationClick but uses marsbongBarValue0 and the
    /// mars-prefixed reputation and lock keys.
    /// </summary>
    public void marsReputationClick()
    {
        // Same Mars guard as marsTeritoryClick, so a click while marsReputation is already open is
        // ignored.
        if (marsReputation.activeSelf == false && marsTerritory.activeSelf == false && marsOperations.activeSelf == false && marscustomization.activeSelf == false && marsfarm.activeSelf == false && marsstore.activeSelf == false && marsClaimGift.activeSelf == false && marscommonPopUp.activeSelf == false && marsMagicBallPopUp.activeSelf == false && marsfarmUnlockpopup.activeSelf == false && QuitApplication.activeSelf == false && marsbongPrestiage.activeSelf == false && marspresstigePopUP.activeSelf == false && ExchangeObject.activeSelf == false && ExchangeNoMomeyPopUP.activeSelf == false && marspopUp.activeSelf == false && UpgardeCoinExchange.activeSelf == false && marscustomizePopup.activeSelf == false)
        {
            marsReputation.SetActive(true);

            for (var i = 0; i < 29; i++)
            {
                marsreputationPrice[i].text = Calculations(PlayerPrefs.GetString("marsreputationPrice" + i));
                marsreputationLevel[i].text = PlayerPrefs.GetString("marsreputationLevel" + i);

                // Same mapping as the Earth panel. marsbongBarValue0 of 1 to 4 adds a 5 to 20
                // percent suffix in steps of 5, Completed rows show the bare word, and any other
                // value falls through to the raw stored text.
                if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                {
                    if ((PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed")) == true)
                    {
                        marsreputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                {
                    if ((PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed")) == true)
                    {
                        marsreputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                {
                    if ((PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed")) == true)
                    {
                        marsreputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 10 % ";
                    }

                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                {
                    if ((PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed")) == true)
                    {
                        marsreputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 5 % ";
                    }
                }
                else
                {
                    marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i);
                }

            }
            // Lock state comes from the marsreputationlock keys; a benefit row is visible only
            // when its flag equals 1.
            for (int i = 0; i < marsreputationLock.Length; i++)
            {
                if (PlayerPrefs.GetInt("marsreputationlock" + i) == 1)
                {
                    marsreputationLock[i].gameObject.SetActive(false);
                    marsreputationBenifit[i].gameObject.SetActive(true);
                }
                else
                {
                    marsreputationLock[i].gameObject.SetActive(true);
                    marsreputationBenifit[i].gameObject.SetActive(false);
                }
            }
            //Menu Click Time
            PlayerPrefs.SetInt("marsmenuclickCount", (PlayerPrefs.GetInt("marsmenuclickCount") + 1));
            marscommonReputation();
        }
    }
    public void marsReputationClose()
    {
        marsReputation.SetActive(false);
    }
    /// <summary>
    /// Adds one to adBufferTimer per call. OperationsClick compares this counter with 120 and
    /// resets it.
    /// </summary>
    void BufferTime()
    {
        adBufferTimer++;
    }
    /// <summary>
    /// Opens the Earth operations panel. It chooses between the locked placeholder and the scroll
    /// list, fills 29 rows, and may then show an interstitial ad.
    /// </summary>
    public void OperationsClick()
    {
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && alienShipBubble.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false)
        {
            Operations.SetActive(true);

            // An operationsunlock of 0 shows farmunlock in place of farmScrollView; any non-zero
            // value shows the list.
            if (PlayerPrefs.GetInt("operationsunlock") == 0)
            {
                farmScrollView.SetActive(false);
                farmunlock.SetActive(true);

            }
            else
            {
                farmScrollView.SetActive(true);
                farmunlock.SetActive(false);

            }

            // The 29 rows are filled even while the list is hidden behind the unlock placeholder.
            for (var i = 0; i < 29; i++)
            {
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
                OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
                OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);

            }
            //Menu Click Time
            PlayerPrefs.SetInt("menuclickCount", (PlayerPrefs.GetInt("menuclickCount") + 1));
            commonOperations();

            // The ad step runs after the panel is already open and filled. It is skipped entirely
            // once purchasednoads is non-zero.
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                // The counter must be strictly greater than 120; at exactly 120 no ad is tried.
                if (adBufferTimer > 120)
                {
                    // The Unity Ads placement dailygifts is tried first; AdMob is only asked when
                    // that placement is not ready.
                    if (Advertisement.IsReady("dailygifts"))
                    {
                        // Default ShowOptions, so no result callback is attached to this ad.
                        ShowOptions options_UnityAds = new ShowOptions();
                        Advertisement.Show("dailygifts", options_UnityAds);
                        adBufferTimer = 0;
                    }
                    else
                    {
                        bool isready = Prime31.AdMob.isInterstitialReady();
                        if (isready)
                        {
                            Prime31.AdMob.displayInterstitial();
                        }
                        // The reset happens even when AdMob had no interstitial ready. A failed
                        // attempt therefore restarts the wait instead of trying again on the next
                        // open.
                        adBufferTimer = 0;
                    }
                }
            }
        }
    }
    public void OperationsClose()
    {
        Operations.SetActive(false);
    }
    /// <summary>
    /// Mars counterpart of BufferTime. It advances marsadBufferTimer, which marsOperationsClick
    /// reads and resets.
    /// </summary>
    void marsBufferTime()
    {
        marsadBufferTimer++;

    }
    /// <summary>
    /// Mars operations panel. It follows OperationsClick using marsoperationsunlock, the
    /// mars-prefixed row keys and marsadBufferTimer.
    /// </summary>
    public void marsOperationsClick()
    {
        if (marsReputation.activeSelf == false && marsTerritory.activeSelf == false && marsOperations.activeSelf == false && marscustomization.activeSelf == false && marsfarm.activeSelf == false && marsstore.activeSelf == false && marsClaimGift.activeSelf == false && marscommonPopUp.activeSelf == false && marsMagicBallPopUp.activeSelf == false && marsfarmUnlockpopup.activeSelf == false && QuitApplication.activeSelf == false && marsbongPrestiage.activeSelf == false && marspresstigePopUP.activeSelf == false && ExchangeObject.activeSelf == false && ExchangeNoMomeyPopUP.activeSelf == false && marspopUp.activeSelf == false && UpgardeCoinExchange.activeSelf == false && marscustomizePopup.activeSelf == false)
        {
            marsOperations.SetActive(true);

            // A marsoperationsunlock of 0 shows marsfarmunlock in place of marsfarmScrollView.
            if (PlayerPrefs.GetInt("marsoperationsunlock") == 0)
            {
                marsfarmScrollView.SetActive(false);
                marsfarmunlock.SetActive(true);

            }
            else
            {
                marsfarmScrollView.SetActive(true);
                marsfarmunlock.SetActive(false);

            }

            for (var i = 0; i < 29; i++)
            {
                marsOperationsPrice[i].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice" + i));
                marsOperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit" + i));
                marsOperationsLevel[i].text = PlayerPrefs.GetString("marsoperationsLevel" + i);

            }
            //Menu Click Time
            PlayerPrefs.SetInt("marsmenuclickCount", (PlayerPrefs.GetInt("marsmenuclickCount") + 1));
            marscommonOperations();

            // Mars ads use the same purchasednoads flag and dailygifts placement as Earth, but
            // count with marsadBufferTimer, so each side waits separately.
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                if (marsadBufferTimer > 120)
                {
                    if (Advertisement.IsReady("dailygifts"))
                    {
                        ShowOptions options_UnityAds = new ShowOptions();
                        Advertisement.Show("dailygifts", options_UnityAds);
                        marsadBufferTimer = 0;
                    }
                    else
                    {
                        bool isready = Prime31.AdMob.isInterstitialReady();
                        if (isready)
                        {
                            Prime31.AdMob.displayInterstitial();
                        }
                        marsadBufferTimer = 0;
                    }
                }
            }
        }
    }
    public void marsOperationsClose()
    {
        marsOperations.SetActive(false);
    }
    /// <summary>
    /// Opens the Earth store with the store tab selected. The Up and Down tab objects are toggled
    /// in pairs, so exactly one of each pair is visible.
    /// </summary>
    public void StoreClick()
    {
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && alienShipBubble.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false)
        {
            store.SetActive(true);
            storeScroll.SetActive(true);
            settingScroll.SetActive(false);

            storeTabUp.SetActive(true);
            storeTabDown.SetActive(false);
            settingTabUp.SetActive(false);
            settingTabDown.SetActive(true);

            // A magicballshow of 0 shows the active watch-ad button; any other value shows the
            // inactive variant.
            if (PlayerPrefs.GetInt("magicballshow") == 0)
            {
                storeWatchAdActive.SetActive(true);
                storeWatchAdActiveDeactive.SetActive(false);
            }
            else
            {
                storeWatchAdActive.SetActive(false);
                storeWatchAdActiveDeactive.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Switches to the store tab without touching the store panel itself. This is the same layout
    /// that StoreClick sets inline.
    /// </summary>
    public void StoreTabClick()
    {
        storeScroll.SetActive(true);
        settingScroll.SetActive(false);

        storeTabUp.SetActive(true);
        storeTabDown.SetActive(false);
        settingTabUp.SetActive(false);
        settingTabDown.SetActive(true);

        if (PlayerPrefs.GetInt("magicballshow") == 0)
        {
            storeWatchAdActive.SetActive(true);
            storeWatchAdActiveDeactive.SetActive(false);
        }
        else
        {
            storeWatchAdActive.SetActive(false);
            storeWatchAdActiveDeactive.SetActive(true);
        }
    }
    /// <summary>
    /// Skips the guard that StoreClick uses. It forces the store open and closes the pop-up and the
    /// reputation, operations and territory panels, so it works while one of those panels is
    /// showing.
    /// </summary>
    public void StorePopUPClick()
    {
        store.SetActive(true);
        // Resets the tab selection, because the store may have been left on the settings tab last
        // time.
        StoreTabClick();
        storePopUp.SetActive(false);
        Reputation.SetActive(false);
        Operations.SetActive(false);
        Territory.SetActive(false);
    }

    /// <summary>
    /// Only hides the pop-up; no panel is opened.
    /// </summary>
    public void StorePopUPClose()
    {
        storePopUp.SetActive(false);
    }

    public void StoreClose()
    {
        store.SetActive(false);
    }

    /// <summary>
    /// Opens the Mars store. Unlike StoreClick it sets no tab objects, only the watch-ad button
    /// chosen by marsmagicballshow.
    /// </summary>
    public void marsStoreClick()
    {
        if (marsReputation.activeSelf == false && marsTerritory.activeSelf == false && marsOperations.activeSelf == false && marscustomization.activeSelf == false && marsfarm.activeSelf == false && marsstore.activeSelf == false && marsClaimGift.activeSelf == false && marscommonPopUp.activeSelf == false && marsMagicBallPopUp.activeSelf == false && marsfarmUnlockpopup.activeSelf == false && QuitApplication.activeSelf == false && marsbongPrestiage.activeSelf == false && marspresstigePopUP.activeSelf == false && ExchangeObject.activeSelf == false && ExchangeNoMomeyPopUP.activeSelf == false && marspopUp.activeSelf == false && UpgardeCoinExchange.activeSelf == false && marscustomizePopup.activeSelf == false)
        {
            marsstore.SetActive(true);

            if (PlayerPrefs.GetInt("marsmagicballshow") == 0)
            {
                marsstoreWatchAdActive.SetActive(true);
                marsstoreWatchAdActiveDeactive.SetActive(false);
            }
            else
            {
                marsstoreWatchAdActive.SetActive(false);
                marsstoreWatchAdActiveDeactive.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Forces the Mars store open and hides the Mars pop-up and the three Mars menu panels, without
    /// any guard check.
    /// </summary>
    public void marsStorePopUPClick()
    {
        marsstore.SetActive(true);
        marsstorePopUp.SetActive(false);
        marsReputation.SetActive(false);
        marsOperations.SetActive(false);
        marsTerritory.SetActive(false);
    }

    public void marsStorePopUPClose()
    {
        marsstorePopUp.SetActive(false);
    }

    public void marsStoreClose()
    {
        marsstore.SetActive(false);
    }

    /// <summary>
    /// Shows the settingScroll tab and flips the tab objects set by StoreTabClick.
    /// </summary>
    public void RankingTabClick()
    {
        storeScroll.SetActive(false);
        settingScroll.SetActive(true);

        storeTabUp.SetActive(false);
        storeTabDown.SetActive(true);
        settingTabUp.SetActive(true);
        settingTabDown.SetActive(false);

        // The music icons follow the music pref: 0 shows musicoff and 1 shows musicon. Any other
        // value leaves both icons as they were.
        if (PlayerPrefs.GetInt("music") == 0)
        {
            musicon.SetActive(false);
            musicoff.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("music") == 1)
        {
            musicon.SetActive(true);
            musicoff.SetActive(false);
        }

    }
    
    //Exchange
    public void UpgardeCoinExchangeClose()
    {
        // Closing the upgrade pop-up reopens the exchange through marsExchangeClick, which reads
        // every exchange label again from PlayerPrefs.
        UpgardeCoinExchange.SetActive(false);
        marsExchangeClick();
    }
    /// <summary>
    /// Opens the exchange and picks one of three sub-views from the marstutorail step. The handlers
    /// below advance the step from 0 to 1 to 2. With any other value only ExchangeObject is shown,
    /// and the sub-views stay as they were. Unlike the menu Click methods, it has no guard.
    /// </summary>
    public void marsExchangeClick()
    {
        ExchangeObject.SetActive(true);

        // Step 0 shows the convert view, with only the conversion text and the current Earth
        // score.
        if (PlayerPrefs.GetInt("marstutorail") == 0)
        {
            ExchangeMainObject.SetActive(false);
            ExchangeConvertObject.SetActive(true);
            ExchangeItemObject.SetActive(false);

            ExchangeConvertvalueConvert.text = PlayerPrefs.GetString("ExchangeConvertvalue");
            earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));

        }
        else if (PlayerPrefs.GetInt("marstutorail") == 1)
        {
            // Step 1 shows the item view, which always gives the price and benefit with the $
            // prefix and the Marscoin line.
            ExchangeMainObject.SetActive(false);
            ExchangeConvertObject.SetActive(false);
            ExchangeItemObject.SetActive(true);

            ExchangeLevelItem.text = PlayerPrefs.GetString("ExchangeLevel");
            ExchangePriceItem.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangePrice"));
            ExchangeBenfitItem.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangeBenfit")) + "\n= 1 Marscoin";
            ExchangeConvertvalueItem.text = PlayerPrefs.GetString("ExchangeConvertvalue");
            earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        else if (PlayerPrefs.GetInt("marstutorail") == 2)
        {
            // Step 2 shows the main view, the only one that handles the finished tier state.
            ExchangeMainObject.SetActive(true);
            ExchangeConvertObject.SetActive(false);
            ExchangeItemObject.SetActive(false);

            ExchangeLevel.text = PlayerPrefs.GetString("ExchangeLevel");
            // A price containing a dash is shown without the $ prefix.
            // marsExchangeEarthConvertClick writes "-" after the last tier.
            if(((PlayerPrefs.GetString("ExchangePrice")).Contains("-")) == true)
            {
                ExchangePrice.text = Calculations(PlayerPrefs.GetString("ExchangePrice"));
            }
            else
            {
                ExchangePrice.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangePrice"));
            }
            // After the last tier the benefit holds COMPLETED and is shown as stored, without
            // Calculations or the Marscoin line.
            if (((PlayerPrefs.GetString("ExchangeBenfit")).Contains("COMPLETED")) == true)
            {
                ExchangeBenfit.text = PlayerPrefs.GetString("ExchangeBenfit");
            }
            else
            {
                ExchangeBenfit.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangeBenfit")) + "\n= 1 Marscoin";
            }
            ExchangeConvertvalue.text = PlayerPrefs.GetString("ExchangeConvertvalue");
            earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }

    }
    /// <summary>
    /// Moves the tutorial from the convert view to the item view and saves step 1, so the next
    /// marsExchangeClick opens straight on the item view.
    /// </summary>
    public void marstutorial1ExchangeClick()
    {
        ExchangeMainObject.SetActive(false);
        ExchangeConvertObject.SetActive(false);
        ExchangeItemObject.SetActive(true);

        ExchangeLevelItem.text = PlayerPrefs.GetString("ExchangeLevel");
        ExchangePriceItem.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangePrice"));
        ExchangeBenfitItem.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangeBenfit")) + "\n= 1 Marscoin";
        ExchangeConvertvalueItem.text = PlayerPrefs.GetString("ExchangeConvertvalue");
        earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));

        PlayerPrefs.SetInt("marstutorail", 1);
    }
    /// <summary>
    /// Moves from the item view to the main view and saves step 2. Its formatting always adds the $
    /// prefix and the Marscoin line, without the dash and COMPLETED checks that marsExchangeClick
    /// makes.
    /// </summary>
    public void marstutorial2ExchangeClick()
    {
        ExchangeMainObject.SetActive(true);
        ExchangeConvertObject.SetActive(false);
        ExchangeItemObject.SetActive(false);

        ExchangeLevel.text = PlayerPrefs.GetString("ExchangeLevel");
        ExchangePrice.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangePrice"));
        ExchangeBenfit.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangeBenfit")) + "\n= 1 Marscoin";
        ExchangeConvertvalue.text = PlayerPrefs.GetString("ExchangeConvertvalue");
        earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));

        PlayerPrefs.SetInt("marstutorail", 2);
    }
    public void marsExchangeClose()
    {
        ExchangeObject.SetActive(false);
    }
    public void ExchangeNoMomeyPopUPClose()
    {
        ExchangeNoMomeyPopUP.SetActive(false);
    }
    /// <summary>
    /// Buys the next exchange tier. The saved counter marsExchangeEarthConvertClick selects the
    /// tier: 0, 1 and 2 each run one purchase and advance the counter by one.
    /// </summary>
    public void marsExchangeEarthConvertClick()
    {


        if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 0)
        {
            // Both sides are parsed as BigInteger from their saved decimal strings. An equal
            // amount is enough to buy.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice")))
            {
                // mynumber is a class field used to hold the difference. For example, a saved
                // gamescore of 5000 against an ExchangePrice of 2000 stores 3000 back.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // gameScoreLabel gets the raw digit string, while earthValueinMars below gets the
                // Calculations form of the same value.
                gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));

                // The next tier's values are written to all five keys before any label reads them
                // back, so the labels below show the tier just bought into.
                PlayerPrefs.SetString("ExchangeLevel", "1");
                PlayerPrefs.SetString("ExchangePrice", "1500000000000000000000000000000000000");
                PlayerPrefs.SetString("ExchangeBenfit", "1000000000000000000000000");
                PlayerPrefs.SetString("ExchangeConvertvalue", "$1BBB = M1");
                PlayerPrefs.SetString("ExchangeConvertvalueLong", "1000000000000000000000000000");

                ExchangeLevel.text = PlayerPrefs.GetString("ExchangeLevel");
                ExchangePrice.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangePrice"));
                ExchangeBenfit.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangeBenfit")) + "\n= 1 Marscoin";
                ExchangeConvertvalue.text = PlayerPrefs.GetString("ExchangeConvertvalue");
                earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));

                // The tier counter advances only after a successful purchase, so a failed click
                // can be retried at the same tier.
                PlayerPrefs.SetInt("marsExchangeEarthConvertClick", 1);

            }
            else
            {
                // Not enough Earth score: only the no-money pop-up opens, and no pref changes.
                ExchangeNoMomeyPopUP.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 1)
        {
            // Second tier. It runs the same steps as the first, with the values for level 2.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));

                PlayerPrefs.SetString("ExchangeLevel", "2");
                PlayerPrefs.SetString("ExchangePrice", "2000000000000000000000000000000000000");
                PlayerPrefs.SetString("ExchangeBenfit", "1000000000000000000");
                PlayerPrefs.SetString("ExchangeConvertvalue", "$1MBB = M1");
                PlayerPrefs.SetString("ExchangeConvertvalueLong", "1000000000000000000000000");

                ExchangeLevel.text = PlayerPrefs.GetString("ExchangeLevel");
                ExchangePrice.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangePrice"));
                ExchangeBenfit.text = "$ " + Calculations(PlayerPrefs.GetString("ExchangeBenfit")) + "\n= 1 Marscoin";
                ExchangeConvertvalue.text = PlayerPrefs.GetString("ExchangeConvertvalue");
                earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));

                PlayerPrefs.SetInt("marsExchangeEarthConvertClick", 2);

            }
            else
            {
               // Same outcome as a failed first-tier purchase: nothing is saved.
               ExchangeNoMomeyPopUP.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("marsExchangeEarthConvertClick") == 2)
        {
            // Final tier. After paying, the price becomes "-" and the benefit becomes COMPLETED;
            // marsExchangeClick checks for these to drop the $ prefix and the Marscoin line.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("ExchangePrice"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));

                PlayerPrefs.SetString("ExchangeLevel", "3");
                PlayerPrefs.SetString("ExchangePrice", "-");
                PlayerPrefs.SetString("ExchangeBenfit", "COMPLETED");
                PlayerPrefs.SetString("ExchangeConvertvalue", "$1BB = M1");
                PlayerPrefs.SetString("ExchangeConvertvalueLong", "1000000000000000000");

                ExchangeLevel.text = PlayerPrefs.GetString("ExchangeLevel");
                // The dash still passes through Calculations, but the benefit is shown without it.
                ExchangePrice.text = Calculations(PlayerPrefs.GetString("ExchangePrice"));
                ExchangeBenfit.text = PlayerPrefs.GetString("ExchangeBenfit");
                ExchangeConvertvalue.text = PlayerPrefs.GetString("ExchangeConvertvalue");
                earthValueinMars.text = "Your current EARTH value is $ " + Calculations(PlayerPrefs.GetString("gamescore"));

                // A counter of 3 matches no branch, so later clicks do nothing.
                PlayerPrefs.SetInt("marsExchangeEarthConvertClick", 3);
            }
            else
            {
                // Same outcome as the earlier failed tiers.
                ExchangeNoMomeyPopUP.SetActive(true);

            }
        }
        
    }
}
