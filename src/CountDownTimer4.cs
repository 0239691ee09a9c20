/*
 * Counts counterValue down once per second from 20000. Once it drops below zero, the coroutine is
 * stopped, the value is pinned at -1 and customizeShowAdBtn is set to 1. Pausing saves the current
 * time and the remaining seconds, and regaining focus subtracts the whole seconds spent away.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;


public class CountDownTimer4 : MonoBehaviour
{
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;
   
    public bool activatetimer;
    GameManager gm;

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
            // The flag is written again on every frame while the countdown stays finished.
            PlayerPrefs.SetInt("customizeShowAdBtn", 1);
            
        }
        else
        {
            TimeSpan timeSpan = TimeSpan.FromSeconds(counterValue);
            string timerText = string.Format("Next Ad in {0:D2} min : {1:D2} sec", timeSpan.Minutes, timeSpan.Seconds);
            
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



    /// <summary>
    /// The coroutine restarts itself after each one-second tick, and StopCoroutine by name ends it.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue--;

        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("customizewatchadtimer", counterValue);
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long lastTime = Convert.ToInt64(PlayerPrefs.GetString("sysStringcustomizewatchad"));
        DateTime oldDate = DateTime.FromBinary(lastTime);
        TimeSpan diffdate = currentDate.Subtract(oldDate);
        // Elapsed time is truncated to whole seconds. For example, 600 seconds saved and 90.7
        // seconds away resumes at 510.
        counterValue = PlayerPrefs.GetInt("customizewatchadtimer") - (int)(diffdate.TotalSeconds);
    }





}
