/*
 * Counts down the seconds until the customize-screen ad button is offered, across app pauses.
 * StartCounter lowers counterValue each second. Once the value drops below zero, Update stops the
 * tick and sets "marscustomizeShowAdBtn" to 1. Pause stores the time and the seconds left under
 * their own keys, and focus subtracts the seconds elapsed since then.
 */
using UnityEngine;
using System.Collections;
using System;

public class MarsCountDownTimer4 : MonoBehaviour {

    private DateTime currentDate;
	private DateTime oldDate;

	private int value;
	public bool activatetimer;
    private GameManager gm;

    /// <summary>
    /// The default of 20000 seconds is 5 h 33 min 20 s.
    /// </summary>
    public int counterValue = 20000;
    // Use this for initialization
    void Start () {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
	
	// Update is called once per frame
	void Update () {
        // The value is pinned at -1 after expiry, so later frames just rewrite the same flag.
        if (counterValue < 0)
        {
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("marscustomizeShowAdBtn", 1);
        }
        else
        {
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            string textTimer = string.Format("Next Ad in {0:D2} min : {1:D2} sec", t.Minutes, t.Seconds);
        }
        // Restarts once while the flag is set; stopping first prevents two ticking chains.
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
        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("marscustomizewatchadtimer", counterValue);

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var someDate = Convert.ToInt64(PlayerPrefs.GetString("marssysStringcustomizewatchad"));
        DateTime sysDate = DateTime.FromBinary(someDate);
        TimeSpan timeDifference = currentDate.Subtract(sysDate);
        // Whole seconds away are subtracted: 20000 saved and 3600 away gives 16400.
        counterValue = PlayerPrefs.GetInt("marscustomizewatchadtimer") - (int)timeDifference.TotalSeconds;

    }
}
