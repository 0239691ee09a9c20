/*
 * Counts counterValue down once per second and shows the remainder as a minutes-and-seconds label.
 * Once it falls below zero, the coroutine is stopped, the value is pinned at -1 and magicballshow
 * is set to 0, which hides the label. Pausing saves the current time and the remaining seconds,
 * and regaining focus subtracts the seconds spent away.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;


public class CountDownTimer3 : MonoBehaviour
{
    public int counterValue = 20;
    DateTime currentDate;
    DateTime oldDate;
    int value;
   
    public bool activatetimer;
    GameManager gm;
    public UILabel storeVideoLabel;
    void Start()
    {

        
        activatetimer = true;
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;

    }
    void Update()
    {
        if (counterValue < 0)
        {
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshow", 0);
            
        }
        else
        {
            // Only Minutes and Seconds are shown, so 3725 seconds displays as 02 min : 05 sec and
            // the hour is dropped.
            TimeSpan timeSpan = TimeSpan.FromSeconds(counterValue);
            string timerText = string.Format("Next Ad in {0:D2} min : {1:D2} sec", timeSpan.Minutes, timeSpan.Seconds);
            storeVideoLabel.text = timerText;
        }


        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }

        // Visibility follows magicballshow on every frame, not counterValue directly.
        if (PlayerPrefs.GetInt("magicballshow") == 0)
        {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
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
        PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("watchadtimer", counterValue);
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long lastTime = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchad"));
        DateTime oldDate = DateTime.FromBinary(lastTime);
        TimeSpan diffdate = currentDate.Subtract(oldDate);
        // Example: 30 seconds saved and 45 seconds away gives -15, so the next Update ends the
        // countdown.
        counterValue = PlayerPrefs.GetInt("watchadtimer") - (int)(diffdate.TotalSeconds);
    }





}
