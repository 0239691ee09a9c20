/*
 * Handles button clicks on an agent card popup for two separate game worlds, one stored under
 * plain PlayerPrefs keys and one under "mars"-prefixed keys. The current card value selects the
 * outcome. The green handler either spends wildcards, adds a quarter to the saved score or just
 * closes the panel, while the red handler cuts the saved score by a percentage. Whenever an
 * outcome is applied, that world's five tracking keys are reset to zero. When wildcards are short,
 * the popup swaps its second scene for a third, where purchase handlers credit wildcards in an
 * asynchronous store callback and back buttons restore the second scene.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

  //---------------  Earth Fbi Agent Functions start--------------

  //Green Button Click Funtion
  public void fbicardGreenBtnclick()
  {
      // Card 1 costs 5 wildcards; with fewer than 5 nothing is spent, the third scene opens
      // instead, and the tracking keys are left as they were.
      if(fbiCardvalue == 1)
      {
          if(PlayerPrefs.GetInt("wildcards") >= 5)
          {
						// The balance is read, reduced and written back, then read again for the
						// label: 7 stored wildcards become 2, shown as "X 2".
						int wildcardvaluefbi = (PlayerPrefs.GetInt("wildcards")) - 5;
            PlayerPrefs.SetInt("wildcards",wildcardvaluefbi);
            wildcardLabel.text = "X "+PlayerPrefs.GetInt("wildcards");
						fbiGreen.SetActive(true);
						// i runs from 1 to 5, so this clears trackfbi1 through trackfbi5; the same
						// loop follows every applied outcome in this file.
						for(int i=1;i<6;i++)
						{
						PlayerPrefs.SetInt("trackfbi"+i,0);
						}
          }
          else
          {
						// Swapping scenes without touching the balance leads the player to the
						// screen with the wildcard purchase buttons.
						fbiScene2.SetActive(false);
						fbiScene3.SetActive(true);
          }
      }


      if(fbiCardvalue == 2)
      {
				// The score is kept as a decimal string so it can grow past int range;
				// BigInteger.Parse throws if the stored text is not an integer.
				System.Numerics.BigInteger a = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")),System.Numerics.BigInteger.Parse("25"));
				// Integer division truncates, so the bonus is 25% rounded toward zero: a score of
				// 1000 gives 25000/100 = 250, while a score of 3 gives 75/100 = 0.
				System.Numerics.BigInteger b = System.Numerics.BigInteger.Divide(a,System.Numerics.BigInteger.Parse("100"));
				// The stored string is parsed again and the bonus added, so 1000 becomes 1250 and
				// 3 stays 3.
				System.Numerics.BigInteger c =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+b;
				PlayerPrefs.SetString("gamescore",c.ToString());
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
				fbiclaimReward.SetActive(true);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("trackfbi"+i,0);
				}
      }
      // Card 3 has no cost and no reward: it only hides the popup root and resets tracking.
      if(fbiCardvalue == 3)
      {
				fbi.SetActive(false);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("trackfbi"+i,0);
				}
      }
      // Same flow as card 1 with a cost of 2 wildcards; 2 stored leaves 0.
      if(fbiCardvalue == 4)
      {
        if(PlayerPrefs.GetInt("wildcards") >= 2)
        {
					int wildcardvaluefbi = (PlayerPrefs.GetInt("wildcards")) - 2;
          PlayerPrefs.SetInt("wildcards",wildcardvaluefbi);
          wildcardLabel.text = "X "+PlayerPrefs.GetInt("wildcards");
					fbiGreen.SetActive(true);
					for(int i=1;i<6;i++)
					{
					PlayerPrefs.SetInt("trackfbi"+i,0);
					}
        }
        else
        {
					fbiScene2.SetActive(false);
					fbiScene3.SetActive(true);
        }
      }
      // Same flow with a cost of 3 wildcards.
      if(fbiCardvalue == 5)
      {
        if(PlayerPrefs.GetInt("wildcards") >= 3)
        {
					int wildcardvaluefbi = (PlayerPrefs.GetInt("wildcards")) - 3;
          PlayerPrefs.SetInt("wildcards",wildcardvaluefbi);
          wildcardLabel.text = "X "+PlayerPrefs.GetInt("wildcards");
					fbiGreen.SetActive(true);
					for(int i=1;i<6;i++)
					{
					PlayerPrefs.SetInt("trackfbi"+i,0);
					}
        }

        else
        {
					fbiScene2.SetActive(false);
					fbiScene3.SetActive(true);

        }
      }
   }
  //Mars Fbi Agent Functions start

  public void marsfbicardGreenBtnclick()
  {
      // Mirrors the earth green handler using marswildcards, marsgamescore and marstrackfbi keys
      // and the mars UI objects, with the same costs and bonus.
      if(marsfbiCardvalue == 1)
      {
          if(PlayerPrefs.GetInt("marswildcards") >= 5)
          {
						int wildcardvaluefbi = (PlayerPrefs.GetInt("marswildcards")) - 5;
            PlayerPrefs.SetInt("marswildcards",wildcardvaluefbi);
            marswildcardLabel.text = "X "+PlayerPrefs.GetInt("marswildcards");
						marsfbiGreen.SetActive(true);
						for(int i=1;i<6;i++)
						{
						PlayerPrefs.SetInt("marstrackfbi"+i,0);
						}
          }
          else
          {
						marsfbiScene2.SetActive(false);
						marsfbiScene3.SetActive(true);
          }
      }


      if(marsfbiCardvalue == 2)
      {
				System.Numerics.BigInteger a = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("25"));
				System.Numerics.BigInteger b = System.Numerics.BigInteger.Divide(a,System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger c =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))+b;
				PlayerPrefs.SetString("marsgamescore",c.ToString());
				// The mars score label is prefixed "M " where the earth label uses "$ ".
				marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
				marsfbiclaimReward.SetActive(true);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("marstrackfbi"+i,0);
				}
      }
      if(marsfbiCardvalue == 3)
      {
				marsfbi.SetActive(false);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("marstrackfbi"+i,0);
				}
      }
      if(marsfbiCardvalue == 4)
      {
        if(PlayerPrefs.GetInt("marswildcards") >= 2)
        {
					int wildcardvaluefbi = (PlayerPrefs.GetInt("marswildcards")) - 2;
          PlayerPrefs.SetInt("marswildcards",wildcardvaluefbi);
          marswildcardLabel.text = "X "+PlayerPrefs.GetInt("marswildcards");
					marsfbiGreen.SetActive(true);
					for(int i=1;i<6;i++)
					{
					PlayerPrefs.SetInt("marstrackfbi"+i,0);
					}
        }
        else
        {
					marsfbiScene2.SetActive(false);
					marsfbiScene3.SetActive(true);
        }
      }
      if(marsfbiCardvalue == 5)
      {
        if(PlayerPrefs.GetInt("marswildcards") >= 3)
        {
					int wildcardvaluefbi = (PlayerPrefs.GetInt("marswildcards")) - 3;
          PlayerPrefs.SetInt("marswildcards",wildcardvaluefbi);
          marswildcardLabel.text = "X "+PlayerPrefs.GetInt("marswildcards");
					marsfbiGreen.SetActive(true);
					for(int i=1;i<6;i++)
					{
					PlayerPrefs.SetInt("marstrackfbi"+i,0);
					}
        }

        else
        {
					marsfbiScene2.SetActive(false);
					marsfbiScene3.SetActive(true);

        }
      }
   }

//Earth Fbi Red functions
  public void fbicardRedBtnclick()
  {
      // Only card values 1, 4 and 5 change anything here; any other value leaves score, tracking
      // keys and panels as they were.
      if(fbiCardvalue == 1)
      {
				// A 70% deduction: a score of 1000 loses 70000/100 = 700, leaving 300. Truncation
				// rounds the deduction down, so a score of 1 loses 0.
				System.Numerics.BigInteger a = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")),System.Numerics.BigInteger.Parse("70"));
				System.Numerics.BigInteger b = System.Numerics.BigInteger.Divide(a,System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger c =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-b;
				PlayerPrefs.SetString("gamescore",c.ToString());
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
				fbiRed.SetActive(true);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("trackfbi"+i,0);
				}
      }
      if(fbiCardvalue == 4)
      {
				// A 20% deduction: 1000 loses 200 and becomes 800.
				System.Numerics.BigInteger a = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")),System.Numerics.BigInteger.Parse("20"));
				System.Numerics.BigInteger b = System.Numerics.BigInteger.Divide(a,System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger c =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-b;
				PlayerPrefs.SetString("gamescore",c.ToString());
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
				fbiRed.SetActive(true);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("trackfbi"+i,0);
				}
      }
      if(fbiCardvalue == 5)
      {
				// A 40% deduction: 1000 loses 400 and becomes 600.
				System.Numerics.BigInteger a = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")),System.Numerics.BigInteger.Parse("40"));
				System.Numerics.BigInteger b = System.Numerics.BigInteger.Divide(a,System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger c =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-b;
				PlayerPrefs.SetString("gamescore",c.ToString());
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
				fbiRed.SetActive(true);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("trackfbi"+i,0);
				}
      }
   }
//END Earth Fbi Red functions
   public void marsfbicardRedBtnclick()
  {
      // Applies the same 70%, 20% and 40% deductions as the earth red handler, to marsgamescore.
      if(marsfbiCardvalue == 1)
      {
				System.Numerics.BigInteger a = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("70"));
				System.Numerics.BigInteger b = System.Numerics.BigInteger.Divide(a,System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger c =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))-b;
				PlayerPrefs.SetString("marsgamescore",c.ToString());
				marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
				marsfbiRed.SetActive(true);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("marstrackfbi"+i,0);
				}
      }
     if(marsfbiCardvalue == 4)
      {
				System.Numerics.BigInteger a = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("20"));
				System.Numerics.BigInteger b = System.Numerics.BigInteger.Divide(a,System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger c =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))-b;
				PlayerPrefs.SetString("marsgamescore",c.ToString());
				marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
				marsfbiRed.SetActive(true);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("marstrackfbi"+i,0);
				}
      }
      if(marsfbiCardvalue == 5)
      {
				System.Numerics.BigInteger a = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("40"));
				System.Numerics.BigInteger b = System.Numerics.BigInteger.Divide(a,System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger c =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))-b;
				PlayerPrefs.SetString("marsgamescore",c.ToString());
				marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
        marsfbiRed.SetActive(true);
				for(int i=1;i<6;i++)
				{
				PlayerPrefs.SetInt("marstrackfbi"+i,0);
				}
      }
   }

//Earth fbi popup close
  public void RedOkayClick()
  {
    // Both the popup root and the result panel are hidden; hiding only the root would leave the
    // result panel active, so it would show again the next time the popup opens.
    fbi.SetActive(false);
		fbiRed.SetActive(false);

  }

  public void greenOkayClick()
  {
    fbi.SetActive(false);
    fbiGreen.SetActive(false);

  }
  /// <summary>
  /// Closes the panel shown after the 25% bonus from green card 2.
  /// </summary>
  public void greenOkayClaimClick()
  {
    fbi.SetActive(false);
    fbiclaimReward.SetActive(false);
  }

  /// <summary>
  /// Opens the third scene directly, the same swap the green handler makes on a short wildcard
  /// balance.
  /// </summary>
  public void fbicardwildCardclick()
  {

    fbiScene2.SetActive(false);
    fbiScene3.SetActive(true);

  }
//End Earth Fbi popup close
//Mars fbi popup close
  public void marsRedOkayClick()
  {
    // Same close as the earth version, for the mars popup and its red result panel.
    marsfbi.SetActive(false);
    marsfbiRed.SetActive(false);

  }

  public void marsgreenOkayClick()
  {
    marsfbi.SetActive(false);
    marsfbiGreen.SetActive(false);
  }
  public void marsgreenOkayClaimClick()
  {
    marsfbi.SetActive(false);
    marsfbiclaimReward.SetActive(false);
  }

  public void marsfbicardwildCardclick()
  {

    marsfbiScene2.SetActive(false);
    marsfbiScene3.SetActive(true);

  }
//End Fbi popup close
//Earth wildcards buy click functions
  public void fbicard5pcsclick()
  {
    // The wait popup stays up until the store callback runs; both outcome checks below hide it.
    storeWaitPopUp.SetActive(true);
    string productId = "fivepcswildcardoiltycoon";
    // The lambda runs later, when the purchase finishes, so the wildcard count is read and written
    // at callback time, not at click time.
    Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
    Debug.Log("purchasing product " + productId + " result: " + didSucceed);
    if(didSucceed){
      // Wildcards are credited only on success; a failed purchase leaves the balance unchanged.
      int wildcardvaluefbi = (PlayerPrefs.GetInt("wildcards")) + 5;
      PlayerPrefs.SetInt("wildcards",wildcardvaluefbi);
      wildcardLabel.text = "X "+PlayerPrefs.GetInt("wildcards");
      storeWaitPopUp.SetActive(false);
    }
    // Kept as a second check instead of an else; the two conditions exclude each other, so exactly
    // one branch runs per callback.
    if(!didSucceed){
      Debug.Log("purchase error: " + error);
      storeWaitPopUp.SetActive(false);
    }
    });

  }

  public void fbicard20pcsclick()
  {
    storeWaitPopUp.SetActive(true);
    string productId = "twentypcswildcardoiltycoon";
    Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
    Debug.Log("purchasing product " + productId + " result: " + didSucceed);
    if(didSucceed){
      // The 20-piece purchase credits 20 wildcards, e.g. 3 stored become 23.
      int wildcardvaluefbi = (PlayerPrefs.GetInt("wildcards")) + 20;
      PlayerPrefs.SetInt("wildcards",wildcardvaluefbi);
      wildcardLabel.text = "X "+PlayerPrefs.GetInt("wildcards");
      storeWaitPopUp.SetActive(false);
    }
    if(!didSucceed){
      Debug.Log("purchase error: " + error);
      storeWaitPopUp.SetActive(false);
    }
    });
  }

//Mars Buy wildcards click
    public void marsfbicard5pcsclick()
    {
      storeWaitPopUp.SetActive(true);
      // Uses the same product identifier as the earth 5-piece purchase but credits marswildcards
      // instead.
      string productId = "fivepcswildcardoiltycoon";
      Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
      Debug.Log("purchasing product " + productId + " result: " + didSucceed);
      if(didSucceed){
        int wildcardvaluefbi = (PlayerPrefs.GetInt("marswildcards")) + 5;
        PlayerPrefs.SetInt("marswildcards",wildcardvaluefbi);
        marswildcardLabel.text = "X "+PlayerPrefs.GetInt("marswildcards");
        storeWaitPopUp.SetActive(false);
      }
      if(!didSucceed){
        Debug.Log("purchase error: " + error);
        storeWaitPopUp.SetActive(false);
      }
      });

    }

    public void marsfbicard20pcsclick()
    {
      storeWaitPopUp.SetActive(true);
      // Uses the same product identifier as the earth 20-piece purchase, crediting 20 to
      // marswildcards.
      string productId = "twentypcswildcardoiltycoon";
      Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
      Debug.Log("purchasing product " + productId + " result: " + didSucceed);
      if(didSucceed){
        int wildcardvaluefbi = (PlayerPrefs.GetInt("marswildcards")) + 20;
        PlayerPrefs.SetInt("marswildcards",wildcardvaluefbi);
        marswildcardLabel.text = "X "+PlayerPrefs.GetInt("marswildcards");
        storeWaitPopUp.SetActive(false);
      }
      if(!didSucceed){
        Debug.Log("purchase error: " + error);
        storeWaitPopUp.SetActive(false);
      }
      });
    }

/*Go back button functions*/
  public void fbicardgobackclick()
  {
    // Reverses the scene swap made when wildcards run short, returning to the card's choice
    // screen.
    fbiScene3.SetActive(false);
    fbiScene2.SetActive(true);
  }

  public void marsfbicardgobackclick()
  {
    // Same reversal for the mars popup scenes.
    marsfbiScene3.SetActive(false);
    marsfbiScene2.SetActive(true);

  }
}
