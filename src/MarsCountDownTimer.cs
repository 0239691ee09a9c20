/*
 * Accumulates Mars earnings in PlayerPrefs while the game runs, and credits the time spent away. A
 * one-second coroutine counts up counterValue. Each time it reaches 60, Update adds a minute's
 * share of "marstotalhrs", plus an optional percentage bonus, to "marsearnedvalue". Every frame,
 * Update also caps that total at "marstotalcapacity" and redraws the GameManager bar and labels.
 * Pausing stores the current time, and regaining focus turns the whole minutes since then into
 * earnings. The amounts are kept as BigInteger decimal strings in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Numerics;

public class MarsCountDownTimer : MonoBehaviour {

	/// <summary>
	/// Seconds counted since the last per-minute credit; StartCounter raises it and Update resets
	/// it to 0 after crediting.
	/// </summary>
	public int counterValue;

	private DateTime currentDate;
	private DateTime oldDate;
	private int totaltimeDivide;
	public bool activatetimer;
    private BigInteger tempcapacityperhrs;
	private BigInteger tempcapacityperhrs1;

	private BigInteger tempmynumber2;
	private BigInteger tempmynumber3;
    private GameManager gm;


	// Use this for initialization
	void Start () {
		// Makes the first Update start the StartCounter loop; Update then clears the flag, so
		// setting it true again restarts the loop once.
		activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }


	void Update () {
        // Nothing is credited or drawn until both capacity and hourly rate are positive; both keys
        // must hold decimal integer strings or BigInteger.Parse throws.
        if (BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) > (new BigInteger(0))
               && BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) > (new BigInteger(0)))
        {

            // Credit happens once per 60 counted seconds, so roughly once a minute.
            if (counterValue >= 60)
            {
                if (PlayerPrefs.GetInt("marsbongBarValue2") > 0)
                {
                    // The bonus is the "marsbongPercentageValue2" percentage of the current earned
                    // total, truncated: earned 1000 at 5 gives 5000 / 100 = 50.
                    tempmynumber2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("marsbongPercentageValue2").ToString()));
                    tempmynumber3 = BigInteger.Divide(tempmynumber2, BigInteger.Parse("100"));
                }
                // The per-minute gain is the hourly rate divided by 60 with integer truncation:
                // 600 gives 10, and any rate under 60 gives 0.
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")), new BigInteger(60));
                // Example: earned 1000, per-minute 10 and bonus 50 store 1060.
                tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) + tempcapacityperhrs + tempmynumber3;
                PlayerPrefs.SetString("marsearnedvalue", tempcapacityperhrs1.ToString());
                
                // Bar length runs from 0 to 125 in proportion to earned/capacity: 1060 * 125 /
                // 2000 = 132500 / 2000 = 66 after truncation.
                BigInteger temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")), new BigInteger(125));
                BigInteger percentage = BigInteger.Divide(temp, BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")));
                gm.marsfarmindicator.transform.localScale = new Vector3(int.Parse(percentage.ToString()), 1, 1);
                counterValue = 0;
            }

            // This clamp runs every frame, so it also caps any overshoot from a minute's credit or
            // from offline gain added in GoToMaximize.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")))
            {
                gm.marsfarmindicator.transform.localScale = new Vector3(125, 1, 1);
                PlayerPrefs.SetString("marsearnedvalue", PlayerPrefs.GetString("marstotalcapacity"));
                gm.marsfarmNotification.SetActive(true);
            }
            else
            {
                gm.marsfarmNotification.SetActive(false);
            }
            // 5 % / 10 % / 15 % / 20 %
            if (PlayerPrefs.GetInt("marsbongBarValue1") == 4)
            {
                // The capacity label suffix follows "marsbongBarValue1" levels 1 to 4; any other
                // value shows no suffix.
                gm.marsfarmTotalCapacity.text = "M " + gm.Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / "
                    + gm.Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % ";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue1") == 3)
            {
                gm.marsfarmTotalCapacity.text = "M " + gm.Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / "
                    + gm.Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % ";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue1") == 2)
            {
                gm.marsfarmTotalCapacity.text = "M " + gm.Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / "
                    + gm.Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % ";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue1") == 1)
            {
                gm.marsfarmTotalCapacity.text = "M " + gm.Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / "
                    + gm.Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % ";
            }
            else
            {
                gm.marsfarmTotalCapacity.text = "M " + gm.Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + gm.Calculations(PlayerPrefs.GetString("marstotalcapacity"));
            }

            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                // The rate label follows "marsbongBarValue2", the same key that switches on the
                // per-minute bonus above.
                gm.marsfarmTotalHours.text = "M " + gm.Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                gm.marsfarmTotalHours.text = "M " + gm.Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                gm.marsfarmTotalHours.text = "M " + gm.Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                gm.marsfarmTotalHours.text = "M " + gm.Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
            }
            else
            {
                gm.marsfarmTotalHours.text = "M " + gm.Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
        }
        // Stopping first ensures only one StartCounter chain is ticking.
        if (activatetimer) {
			StopCoroutine ("StartCounter");
			StartCoroutine ("StartCounter");
			activatetimer = false;
		}
	}



	/// <summary>
	/// Saving on pause gives GoToMaximize a reference time; DateTime.ToBinary keeps the DateTime
	/// kind along with the ticks.
	/// </summary>
	void OnApplicationPause(bool isGamePause){

		if (isGamePause) {
			GoToMinimize ();
		}
	}


	void OnApplicationFocus(bool isGameFocus){
		if (isGameFocus == true) {
			GoToMaximize ();
		}
	}


	/// <summary>
	/// Each run waits one second, increments, then starts the next run, giving an endless
	/// one-second tick that StopCoroutine by name ends.
	/// </summary>
	IEnumerator StartCounter()
	{
		yield return new WaitForSeconds (1);
        counterValue++;
        StartCoroutine ("StartCounter");
	}

	public void GoToMinimize() {

		PlayerPrefs.SetString ("marssysString",DateTime.Now.ToBinary().ToString());
	}

	public void GoToMaximize() {
		// Offline gain applies only once "timeronlyonce" is 1 or more and "marssysString" holds a
		// saved time; each saved time is credited only once.
		if (PlayerPrefs.GetInt("timeronlyonce")>=1 && PlayerPrefs.HasKey("marssysString")) {
			currentDate = DateTime.Now;
			var someDate = Convert.ToInt64 (PlayerPrefs.GetString ("marssysString"));
			PlayerPrefs.DeleteKey ("marssysString");
			DateTime sysDate = DateTime.FromBinary (someDate);
			TimeSpan timeDifference = currentDate.Subtract (sysDate);
			// Elapsed time is truncated to whole minutes: 2 h 5 min 40 s gives 125.
			totaltimeDivide = (int)timeDifference.TotalMinutes;

            if (BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) > (new BigInteger(0))
               && BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) > (new BigInteger(0)))
            {
                // Offline gain uses the same per-minute share as Update, but with no percentage
                // bonus and no cap here; the next Update applies the cap.
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")), new BigInteger(60));

			if (totaltimeDivide > 0) {
				// Example: 125 minutes at per-minute 10 adds 1250; zero or negative minutes, as
				// when the clock moved back, credit nothing.
				tempcapacityperhrs1 = BigInteger.Parse (PlayerPrefs.GetString("marsearnedvalue")) + tempcapacityperhrs*totaltimeDivide;
               PlayerPrefs.SetString("marsearnedvalue", tempcapacityperhrs1 .ToString());
			}
				totaltimeDivide = 0;
			}
		}
	}
}
