/*
 * Runs a per-second countdown for the next-ad label and keeps it going across app pauses.
 * StartCounter lowers counterValue each second. Update shows the remainder as minutes and seconds
 * until it drops below zero, then sets "marsmagicballshow" to 0, which hides the label. Pause
 * saves the time and the seconds left, and focus subtracts the seconds elapsed since then.
 */
using UnityEngine;
using System.Collections;
using System;

public class MarsCountDownTimer3 : MonoBehaviour {

    private DateTime currentDate;
	private DateTime oldDate;

	private int value;
	public bool activatetimer;
    private GameManager gm;

    /// <summary>
    /// Seconds left; starts at 20 unless set in the Inspector.
    /// </summary>
    public int counterValue = 20;
    public UILabel storeVideoLabel;
    // Use this for initialization
    void Start () {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
	
	// Update is called once per frame
	void Update () {
        // Expiry pins the value at -1 and stops the tick, so this branch repeats each frame
        // without further change.
        if (counterValue < 0)
        {
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("marsmagicballshow", 0);
        }
        else
        {
            // Only the minutes and seconds parts are shown: 125 seconds reads 02 min : 05 sec, and
            // whole hours drop out.
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            string textTimer = string.Format("Next Ad in {0:D2} min : {1:D2} sec", t.Minutes, t.Seconds);
            storeVideoLabel.text = textTimer;
        }
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
        // Visibility follows the flag every frame, so any nonzero "marsmagicballshow" shows the
        // label again.
        if (PlayerPrefs.GetInt("marsmagicballshow") == 0)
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
        PlayerPrefs.SetString("marssysStringwatchad", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("marswatchadtimer", counterValue);

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var someDate = Convert.ToInt64(PlayerPrefs.GetString("marssysStringwatchad"));
        DateTime sysDate = DateTime.FromBinary(someDate);
        TimeSpan timeDifference = currentDate.Subtract(sysDate);
        // Example: 300 seconds saved and 120 seconds away leaves 180; an absence longer than the
        // saved time goes negative and expires on the next Update.
        counterValue = PlayerPrefs.GetInt("marswatchadtimer") - (int)timeDifference.TotalSeconds;

    }
}
