/*
 * Handles the purchase buttons for operation slots 18 through 27, each storing its state as
 * decimal strings in PlayerPrefs and reading and writing them as BigInteger. Every handler follows
 * the same path: check that "gamescore" covers the slot's price, deduct it, raise the slot's
 * level, add the slot's current benefit to a shared total, grow that benefit by a fixed step,
 * double the price, refresh the labels, call commonOperations, and highlight only that slot's
 * transparent box. Even slots (18, 20, 22, 24, 26) feed "totalhrs" and redraw farmTotalHours with
 * a suffix chosen by "bongBarValue2". Odd slots (19, 21, 23, 25, 27) feed "totalcapacity" and
 * redraw no total label. When the score is too low, nothing is stored and storePopUp is shown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys one level of slot 18. Every key it reads ("gamescore", "operationsPrice18",
    /// "operationsLevel18", "totalhrs", "operationsBenifit18") must already hold a decimal integer
    /// string, because BigInteger.Parse throws on anything else and the purchase would stop partway
    /// through.
    /// </summary>
    public void FarmTrainWreckClick()
    {     
    	 // The test is >=, so a score exactly equal to the price still buys and leaves the score
    	 // at 0. For example, a score of 5000 against a price of 4000 passes and leaves 1000.
    	 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
    	{    
    		
    // mynumber is a class field that only holds the new score, and the result cannot be negative
    // because of the check above. The price subtracted here is the one before this purchase
    // doubles it further down.
    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    // The score label shows the full stored digit string, while the benefit, price and total
    // labels below are passed through Calculations first.
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    // The level goes up by exactly one per successful click and is shown as the raw stored string,
    // without Calculations.
    BigInteger d =BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel18",d.ToString());
    
    OperationsLevel[18].text= PlayerPrefs.GetString("operationsLevel18");
   
   BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));
    PlayerPrefs.SetString("totalhrs",a.ToString());
    // The suffix depends only on "bongBarValue2": 4 gives "+ 20 %", 3 gives "+ 15 %", 2 gives "+
    // 10 %", and 1 gives "+ 5 %". This is display text only, and the stored "totalhrs" is not
    // scaled here.
    if(PlayerPrefs.GetInt("bongBarValue2")==4) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+"\n" +"+ 20 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==3) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+"\n" +"+ 15 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==2) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+"\n" +"+ 10 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==1) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+"\n" +"+ 5 %" ;
}
else {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr" ;
}
    // The benefit grows by a constant step, so after k purchases it equals its starting value plus
    // k × 12000000000000000. That is linear growth, while the price grows geometrically.
    BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")) + BigInteger.Parse("12000000000000000");
    PlayerPrefs.SetString("operationsBenifit18",b.ToString());
    OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18"));
    

    // Doubling makes the price after n purchases equal to the first price × 2^n. For example, 1000
    // becomes 2000, then 4000, then 8000. BigInteger keeps this from overflowing however many
    // times it is bought.
    BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"))* BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice18",c.ToString());
    OperationsPrice[18].text = Calculations(PlayerPrefs.GetString("operationsPrice18"));
    // commonOperations runs only after the score, level, total, benefit and price have all been
    // stored, so anything it reads from PlayerPrefs already reflects this purchase.
    commonOperations();

    
    // All 29 boxes, indices 0 to 28, are turned off first, so OperationsTransperntBox must have at
    // least 29 entries or this throws.
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    // Switching on only slot 18's box afterwards leaves exactly one box active, marking the slot
    // just bought.
    OperationsTransperntBox[18].gameObject.SetActive(true);
    
    }
    else
    {
      // On a failed check nothing in PlayerPrefs or the labels changes. Only the store popup
      // opens.
      storePopUp.SetActive(true);

    }



    }

    /// <summary>
    /// Same purchase path for slot 19, but its benefit adds to "totalcapacity" instead of
    /// "totalhrs". No total label is refreshed here, so any display of capacity has to be updated
    /// elsewhere, such as in commonOperations.
    /// </summary>
    public void UndergroundBunkerTangieClick()
    {   
    	 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))
    {
    	mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel19",d.ToString());
    
    OperationsLevel[19].text= PlayerPrefs.GetString("operationsLevel19");
    // Same order rule as the hours slots: capacity gains the benefit stored before this click, and
    // the step is applied only afterwards.
    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"));
    PlayerPrefs.SetString("totalcapacity",a.ToString());
    // The step for slot 19 is 67000000000000000 per purchase.
    BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"))+BigInteger.Parse("67000000000000000");
    PlayerPrefs.SetString("operationsBenifit19",b.ToString());
    OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit19"));
    
   // The price doubles exactly as in slot 18, so this slot's cost also follows the first price ×
   // 2^n.
   BigInteger c =BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")) * BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice19",c.ToString());
    OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice19"));

    commonOperations();
    // The loop clears the shared highlight across all slots before slot 19 is marked, which keeps
    // a single active box.
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    OperationsTransperntBox[19].gameObject.SetActive(true);
    
    }
    else
    {
      storePopUp.SetActive(true);

    }



    }
    /// <summary>
    /// Buys a level of slot 20, which is an hours slot. It follows slot 18 step for step, with
    /// different keys and a step size of 880000000000000000.
    /// </summary>
    public void ComplexMobyDickClick()
    {   
    	 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))
    {
    	mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel20",d.ToString());
    
    OperationsLevel[20].text= PlayerPrefs.GetString("operationsLevel20");
    // "totalhrs" is shared by all the even slots, so this adds to what slots 18, 22, 24 and 26
    // have already contributed.
    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"));
    PlayerPrefs.SetString("totalhrs",a.ToString());
    // The same four-way "bongBarValue2" suffix table as slot 18 is repeated here, so any change to
    // the percentages must be made in every hours handler.
    if(PlayerPrefs.GetInt("bongBarValue2")==4) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 20 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==3) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr"+ "\n" +"+ 15 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==2) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+ "\n" +"+ 10 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==1) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+ "\n" +"+ 5 %" ;
}
else {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr";
} 
    // The step is added after the total was credited, so the next purchase of slot 20 adds
    // 880000000000000000 more than this one did.
    BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"))+BigInteger.Parse("880000000000000000");
    PlayerPrefs.SetString("operationsBenifit20",b.ToString());
    OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20"));
    
    BigInteger c =BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"))* BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice20",c.ToString());
    OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice20"));
    commonOperations();

    
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    OperationsTransperntBox[20].gameObject.SetActive(true);
    
    }
    else
    {
      storePopUp.SetActive(true);

    }



    }
	/// <summary>
	/// Buys a level of slot 21, a capacity slot with a step of 220000000000000000000. It follows
	/// the same order as slot 19.
	/// </summary>
	public void UndergroundCityACDCClick()
    {  
         if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
    {
    	mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel21",d.ToString());
    
    OperationsLevel[21].text= PlayerPrefs.GetString("operationsLevel21");
    // "totalcapacity" is shared with slots 19, 23, 25 and 27, and this adds the benefit from
    // before the step below.
    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"));
    PlayerPrefs.SetString("totalcapacity",a.ToString());
    BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"))+BigInteger.Parse("220000000000000000000");
    PlayerPrefs.SetString("operationsBenifit21",b.ToString());
    OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit21"));
    
    BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"))* BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice21",c.ToString());
    OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice21"));
    commonOperations();

    
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    OperationsTransperntBox[21].gameObject.SetActive(true);
    
    }
    else
    {
      // When the player cannot afford it, slot 21's keys stay as they were and the popup is shown
      // instead.
      storePopUp.SetActive(true);

    }



    }
	/// <summary>
	/// Buys a level of slot 22, an hours slot with a step of 3000000000000000000000. The level
	/// label is set straight after storing, as in the other handlers.
	/// </summary>
	public void PrivatelyOwnedIslandFloClick()
    {   
    	 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))
    	{
    	mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel22",d.ToString());
    OperationsLevel[22].text= PlayerPrefs.GetString("operationsLevel22");
   // This adds the pre-step benefit of slot 22 to the shared "totalhrs". The farmTotalHours text
   // is then rebuilt from the stored value.
   BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"));
    PlayerPrefs.SetString("totalhrs",a.ToString());
    if(PlayerPrefs.GetInt("bongBarValue2")==4) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 20 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==3) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr"+"\n" +"+ 15 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==2) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+"\n" +"+ 10 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==1) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+"\n" +"+ 5 %" ;
}
else {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr" ;
}
    // Each purchase adds a fixed 3000000000000000000000 to slot 22's benefit.
    BigInteger b =BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"))+BigInteger.Parse("3000000000000000000000");
    PlayerPrefs.SetString("operationsBenifit22",b.ToString());
    OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"));
    
    BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"))* BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice22",c.ToString());
    OperationsPrice[22].text = Calculations(PlayerPrefs.GetString("operationsPrice22"));
    commonOperations();

    
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    // Only slot 22's box remains lit after the loop clears all 29.
    OperationsTransperntBox[22].gameObject.SetActive(true);
    
    }
    else
    {
      storePopUp.SetActive(true);

    }
    



    }
    /// <summary>
    /// Buys a level of slot 23, a capacity slot with a step of 8800000000000000000000.
    /// </summary>
    public void SmallCityCheeseClick()
    {     
    	 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
    	{
    	mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    BigInteger d =BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel23",d.ToString());
    OperationsLevel[23].text= PlayerPrefs.GetString("operationsLevel23");
   // Slot 23 adds its current benefit to "totalcapacity", and no hours label is touched.
   BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"));
    PlayerPrefs.SetString("totalcapacity",a.ToString());
    BigInteger b =BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"))+BigInteger.Parse("8800000000000000000000");
    PlayerPrefs.SetString("operationsBenifit23",b.ToString());
    OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"));
    
    BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"))* BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice23",c.ToString());
    OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));
    commonOperations();

    
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    // This marks slot 23 as the single highlighted operation.
    OperationsTransperntBox[23].gameObject.SetActive(true);

    }
    else
    {
      storePopUp.SetActive(true);

    }
    



    }
    /// <summary>
    /// Buys a level of slot 24, an hours slot with a step of 7770000000000000000000, which is
    /// smaller than slot 23's step.
    /// </summary>
    public void LargeEmpireGodBudClick()
    {   
    	 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
    	{
    	mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    BigInteger d =BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel24",d.ToString());
    OperationsLevel[24].text= PlayerPrefs.GetString("operationsLevel24");
   // Slot 24's current benefit is added to the shared "totalhrs" before it is raised.
   BigInteger a =BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"));
    PlayerPrefs.SetString("totalhrs",a.ToString());
    // The suffix is picked the same way as in the other hours slots, and values outside 1 to 4
    // show no percentage.
    if(PlayerPrefs.GetInt("bongBarValue2")==4) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 20 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==3) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr"+"\n" +"+ 15 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==2) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 10 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==1) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 5 %" ;
}
else {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr";
}
    // The fixed step of 7770000000000000000000 is added after crediting the total.
    BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"))+BigInteger.Parse("7770000000000000000000");
    PlayerPrefs.SetString("operationsBenifit24",b.ToString());
    OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"));
    
    BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"))* BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice24",c.ToString());
    OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));
    commonOperations();

    
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    // Only slot 24's box stays active.
    OperationsTransperntBox[24].gameObject.SetActive(true); 

    }
    else
    {
      storePopUp.SetActive(true);

    }
    



    }
	/// <summary>
	/// Buys a level of slot 25, a capacity slot with a step of 14000000000000000000000.
	/// </summary>
	public void MilitaryControlledComplexG13Click()
    {   
    	 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
    {
    	mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel25",d.ToString());
    OperationsLevel[25].text= PlayerPrefs.GetString("operationsLevel25");
   // Slot 25 credits "totalcapacity" with its benefit from before the step below.
   BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"));
    PlayerPrefs.SetString("totalcapacity",a.ToString());
    BigInteger b =BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"))+BigInteger.Parse("14000000000000000000000");
    PlayerPrefs.SetString("operationsBenifit25",b.ToString());
    OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit25"));
    
    BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"))* BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice25",c.ToString());
    // The label shows the doubled price, which is the amount the next click will check against.
    OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));
    commonOperations();

    
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    OperationsTransperntBox[25].gameObject.SetActive(true);
    
    }
    else
    {
      storePopUp.SetActive(true);

    }
    



    }
    /// <summary>
    /// Buys a level of slot 26, an hours slot with a step of 200000000000000000000000.
    /// </summary>
    public void NationalConglomerateJ1Click()
    {     
    	 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
    	{
    	mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    BigInteger d =BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel26",d.ToString());
    OperationsLevel[26].text= PlayerPrefs.GetString("operationsLevel26");
    // Slot 26 adds its pre-step benefit to "totalhrs", which then drives the farmTotalHours text
    // below.
    BigInteger a =BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"));
    PlayerPrefs.SetString("totalhrs",a.ToString());
    if(PlayerPrefs.GetInt("bongBarValue2")==4) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+"\n" +"+ 20 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==3) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+"\n" +"+ 15 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==2) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 10 %" ;
}
else if(PlayerPrefs.GetInt("bongBarValue2")==1) {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr"+"\n" +"+ 5 %" ;
}
else {
    farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs")) +"/Hr";
}
    // Slot 26's benefit rises by 200000000000000000000000 on every successful purchase.
    BigInteger b =BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"))+BigInteger.Parse("200000000000000000000000");
    PlayerPrefs.SetString("operationsBenifit26",b.ToString());
    OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26"));
    
    BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"))* BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice26",c.ToString());
    OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));
    commonOperations();

    
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    // Only slot 26's box is left visible after the reset loop.
    OperationsTransperntBox[26].gameObject.SetActive(true);
    
    }
    else
    {
      storePopUp.SetActive(true);

    }
    



    }
    /// <summary>
    /// Buys a level of slot 27, the last slot in this group, using the capacity path with a step of
    /// 400000000000000000000000.
    /// </summary>
    public void MultiNationConglomerateLSDClick()
    {     
         if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
    {
    	mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
    PlayerPrefs.SetString("gamescore",mynumber.ToString());
    gameScoreLabel.text= "$ "+PlayerPrefs.GetString("gamescore");

    BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) + BigInteger.Parse("1");
    PlayerPrefs.SetString("operationsLevel27",d.ToString());
    OperationsLevel[27].text= PlayerPrefs.GetString("operationsLevel27");
   // Slot 27's benefit before this click is added to "totalcapacity".
   BigInteger a =BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+ BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));
   PlayerPrefs.SetString("totalcapacity",a.ToString());
    // After k purchases, slot 27's benefit equals its starting value plus k ×
    // 400000000000000000000000.
    BigInteger b =BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"))+BigInteger.Parse("400000000000000000000000");
    PlayerPrefs.SetString("operationsBenifit27",b.ToString());
    OperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("operationsBenifit27"));
    
    BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"))* BigInteger.Parse("2");
    PlayerPrefs.SetString("operationsPrice27",c.ToString());
    OperationsPrice[27].text = Calculations(PlayerPrefs.GetString("operationsPrice27"));
    commonOperations();

    
    for(int i=0;i<29;i++)
    {
      OperationsTransperntBox[i].gameObject.SetActive(false);

    }
    // This marks slot 27 as the only active transparent box.
    OperationsTransperntBox[27].gameObject.SetActive(true);
    
    }
    else
    {
      // Like every handler here, an unaffordable click only opens storePopUp and stores nothing.
      storePopUp.SetActive(true);

    }
    



    }

   
}
