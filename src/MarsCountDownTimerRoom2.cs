/*
 * Drives the special-deal countdown and hides the offer when it runs out. StartCounter lowers
 * counterValue each second from Start on, but Update shows or expires the timer only while
 * "specialdealoffercloseonce" is 1. On expiry it clears the three special-deal flags and
 * deactivates gm.specialDealObject. Pause saves the time and the seconds left and bumps
 * "specialdealoffer", and focus subtracts the elapsed seconds.
 */
using UnityEngine;
using System.Collections;
using System;

public class MarsCountDownTimerRoom2 : MonoBehaviour {

    private DateTime currentDate;
	private DateTime oldDate;

	private int value;
	public bool activatetimer;
    private GameManager gm;

    public int counterValue = 20;
    public UILabel submarinePopUpLabel;

    // Use this for initialization
    void Start () {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
	
	// Update is called once per frame
	void Update () {
        // The counter keeps falling while this flag is not 1, so time passed before then still
        // counts against the deal.
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
        {
            if (counterValue < 0)
            {
                PlayerPrefs.SetInt("specialdealofferonetime", 0);
                PlayerPrefs.SetInt("specialdealoffer", 0);
                PlayerPrefs.SetInt("specialdealoffercloseonce", 0);
                gm.specialDealObject.SetActive(false);
                counterValue = -1;
                StopCoroutine("StartCounter");
            }
            else
            {
                TimeSpan t = TimeSpan.FromSeconds(counterValue);
                // Shown as days:hours:minutes:seconds with two digits each: 90061 seconds reads
                // 01:01:01:01.
                string textTimer = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}", t.Days, t.Hours, t.Minutes, t.Seconds);
                submarinePopUpLabel.text = textTimer;
            }
        }
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
	}

    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }
    }
    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus == true)
        {
            GoToMaximize();
        }
    }
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue--;
       StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        // Each pause adds one to "specialdealoffer", so it counts pauses since the flag was last
        // reset to 0 on expiry.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var someDate = Convert.ToInt64(PlayerPrefs.GetString("sysStringSpecialfood"));
        DateTime sysDate = DateTime.FromBinary(someDate);
        TimeSpan timeDifference = currentDate.Subtract(sysDate);
        // Elapsed whole seconds are subtracted from the saved remainder; a negative result expires
        // the deal on the next Update in which the flag is 1.
        counterValue = PlayerPrefs.GetInt("specialfoodtimer") - (int)timeDifference.TotalSeconds;
    }

}
