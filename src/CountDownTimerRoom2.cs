/*
 * Counts counterValue down once per second for a special-deal offer, but it only affects the game
 * while specialdealoffercloseonce is 1. In that state it shows the remainder as
 * days:hours:minutes:seconds. Once the count is below zero, it clears the three specialdeal keys,
 * hides GameManager's specialDealObject and stops the coroutine. The coroutine starts from Start
 * whatever that flag holds. Pausing saves the time and remaining seconds and increments
 * specialdealoffer, and regaining focus subtracts the time spent away.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;


public class CountDownTimerRoom2 : MonoBehaviour
{
    public int counterValue = 20;
    DateTime currentDate;
    DateTime oldDate;
    int value;
   
    public bool activatetimer;
    GameManager gm;
    public UILabel submarinePopUpLabel;
    void Start()
    {

        
        activatetimer = true;
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;

    }
    void Update()
    {
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
        {
            if (counterValue < 0)
            {
                PlayerPrefs.SetInt("specialdealofferonetime", 0);
                PlayerPrefs.SetInt("specialdealoffer", 0);
                // Setting this key to 0 makes the enclosing check fail on later frames, so the
                // cleanup runs once.
                PlayerPrefs.SetInt("specialdealoffercloseonce", 0);
                gm.specialDealObject.SetActive(false);
                counterValue = -1;
                
                StopCoroutine("StartCounter");

            }
            else
            {
                TimeSpan timeSpan = TimeSpan.FromSeconds(counterValue);
                // Example: 90061 seconds shows 01:01:01:01.
                string timerText = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}", timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
                submarinePopUpLabel.text = timerText;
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
        if (isGameFocus)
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
        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        // specialdealoffer grows by one on each pause, and the expiry branch resets it to 0.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);

    }

    public void GoToMaximize()
    {

        currentDate = System.DateTime.Now;

        long lastTime = Convert.ToInt64(PlayerPrefs.GetString("sysStringSpecialfood"));
        DateTime oldDate = DateTime.FromBinary(lastTime);
        TimeSpan diffdate = currentDate.Subtract(oldDate);
        // Truncated elapsed seconds are subtracted: 100 saved and 30.9 seconds away resumes at 70.
        counterValue = PlayerPrefs.GetInt("specialfoodtimer") - (int)(diffdate.TotalSeconds);

    }





}
