/*
 * Accrues an amount stored as an integer string under the PlayerPrefs key earnedvalue, capped at
 * totalcapacity, and mirrors it in GameManager's fill bar and labels. A one-second coroutine
 * raises counterValue, and once Update sees it at 60 it adds totalhrs/60, plus a percentage bonus
 * when bongBarValue2 is positive, then resets the counter. Pausing saves the current time under
 * sysString, and regaining focus credits the whole minutes spent away at the same per-minute rate.
 * Every amount goes through BigInteger.Parse, so each key it reads must hold an integer string.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Numerics;

public class CountDownTimer : MonoBehaviour
{
    /// <summary>
    /// Seconds counted since the last accrual. It is reset only inside the accrual branch, so it
    /// keeps growing while capacity or rate is zero.
    /// </summary>
    public int counterValue;
    DateTime currentDate;
    DateTime oldDate;
    int totaltimeDivide;
    /// <summary>
    /// Setting this true makes the next Update restart the one-second coroutine. Start sets it, so
    /// the first frame launches the coroutine.
    /// </summary>
    public bool activatetimer;
   
    BigInteger tempcapacityperhrs;
    BigInteger tempcapacityperhrs1;
    BigInteger tempmynumber2;
    /// <summary>
    /// Holds the bonus from the last accrual at which bongBarValue2 was positive. It starts at
    /// zero.
    /// </summary>
    BigInteger tempmynumber3;

    GameManager gm;


    void Start()
    {

        activatetimer = true;
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;

    }
    void Update()
    {
        // All accrual and label work is skipped unless both capacity and the hourly amount are
        // positive.
        if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
        {
            if (counterValue >= 60)
            {
                if (PlayerPrefs.GetInt("bongBarValue2") > 0)
                {
                    // The bonus is based on the current stored amount, not on the rate. For
                    // example, an earnedvalue of 250 at 10 percent gives 2500/100 = 25, with the
                    // result truncated.
                    tempmynumber2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue2").ToString()));
                    tempmynumber3 = BigInteger.Divide(tempmynumber2, BigInteger.Parse("100"));

                }

                // This is the per-minute share of the hourly amount, found by integer division. A
                // totalhrs of 125 gives 2, and any totalhrs below 60 adds nothing.
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs + tempmynumber3;
                PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());


                // Fill width is earnedvalue*125/totalcapacity, so 125 means full. For example, 40
                // of 100 gives 5000/100 = 50.
                BigInteger a = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
                BigInteger b = BigInteger.Divide(a, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));

                // b can exceed 125 here, because the cap is applied only in the check that
                // follows.
                gm.farmindicator.transform.localScale = new Vector3(int.Parse(b.ToString()), 1, 1);
                counterValue = 0;
            }

            // Clamps the stored amount to capacity after any accrual, including offline credit,
            // and forces the bar to full width while the notification shows.
            if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
            {
                gm.farmindicator.transform.localScale = new Vector3(125, 1, 1);
                PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                gm.farmNotification.SetActive(true);
            }
            else
            {
                gm.farmNotification.SetActive(false);
            }



            //farm capacity to cash Algorithem time
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                // bongBarValue1 levels 1 to 4 only append a +5 to +20 % suffix to the label. No
                // amount is changed by it here.
                gm.farmTotalCapacity.text = "$ " + gm.Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + gm.Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                gm.farmTotalCapacity.text = "$ " + gm.Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + gm.Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                gm.farmTotalCapacity.text = "$ " + gm.Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + gm.Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                gm.farmTotalCapacity.text = "$ " + gm.Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + gm.Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";
            }
            else
            {
                gm.farmTotalCapacity.text = "$ " + gm.Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + gm.Calculations(PlayerPrefs.GetString("totalcapacity"));
            }

            // Same level-to-suffix mapping for bongBarValue2. The bonus rate applied above comes
            // from bongPercentageValue2, not from this suffix.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                gm.farmTotalHours.text = "$ " + gm.Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                gm.farmTotalHours.text = "$ " + gm.Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                gm.farmTotalHours.text = "$ " + gm.Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                gm.farmTotalHours.text = "$ " + gm.Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                gm.farmTotalHours.text = "$ " + gm.Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr";
            }

        }
        // Stopping by name before starting keeps a single StartCounter chain running.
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
        if (isGameFocus)
        {
            GoToMaximize();
        }

    }
    /// <summary>
    /// Each pass waits one second, increments the counter, and then starts a fresh copy of itself
    /// instead of looping. StopCoroutine by name ends the chain.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue++;

        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        // ToBinary keeps the DateTime kind, so FromBinary in GoToMaximize restores the same
        // moment.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        // Offline accrual is skipped until timeronlyonce is at least 1 and sysString holds a
        // saved time; each saved time is credited only once.
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1 && PlayerPrefs.HasKey("sysString"))
        {

            currentDate = System.DateTime.Now;

            long lastTime = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
            // The key is deleted right after reading, so a second focus event without a new pause
            // finds no saved time and credits nothing.
            PlayerPrefs.DeleteKey("sysString");
            DateTime oldDate = DateTime.FromBinary(lastTime);
            TimeSpan diffdate = currentDate.Subtract(oldDate);
            // Counts whole minutes only, truncated: 2 hours and 30 seconds away gives 120. A clock
            // set backwards gives zero or less, and the check below ignores that.
            totaltimeDivide = (int)diffdate.TotalMinutes;

            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
            {

                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                if (totaltimeDivide > 0)
                {
                    // Example: a totalhrs of 600 over 120 minutes adds 10*120 = 1200. No cap is
                    // applied here; the next Update clamps the amount to capacity.
                    tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs * totaltimeDivide;
                    PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                }



                totaltimeDivide = 0;

            }
        }
    }

}
