/*
 * Handles menu buttons and planet switching for the game manager. The sharing, music, feedback,
 * social-page and more-games handlers first hide all eight rankingTransperntBox entries, then show
 * one entry by a fixed index, so that array needs at least eight elements. The music handlers
 * store a flag in PlayerPrefs and toggle the audio object. The planet handlers hide the current
 * planet, play a warp animation and reactivate the target planet one second later through a
 * coroutine. Each switch may also show an ad unless the "purchasednoads" preference is nonzero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    public void connectfb()
    {

        // Clears every highlight box before turning on entry 5, so only one stays visible.
        for (int i = 0; i < 8; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[5].gameObject.SetActive(true);
        Application.OpenURL("https://www.facebook.com/examplestudio/");
       
    }
    public void MusicOn()
    {
        // Music on stores 0 and music off stores 1 under "music".
        PlayerPrefs.SetInt("music", 0);
        musicon.SetActive(false);
        musicoff.SetActive(true);
        mainaud.SetActive(true);
        // Enabling the AudioSource as well as its GameObject covers the case where the component
        // itself was left disabled.
        mainaud.transform.GetComponent<AudioSource>().enabled = true;

        for (int i = 0; i < 8; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[3].gameObject.SetActive(true);
    }

    public void MusicOff()
    {
        PlayerPrefs.SetInt("music", 1);
        musicon.SetActive(true);
        musicoff.SetActive(false);
        mainaud.SetActive(false);
        mainaud.transform.GetComponent<AudioSource>().enabled = false;


        for (int i = 0; i < 8; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[2].gameObject.SetActive(true);
    }

    public void share()
    {
        // Any screenshot work is triggered before the highlight boxes are updated.
        ScreenshotFinishedSaving();
        for (int i = 0; i < 8; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[7].gameObject.SetActive(true);
    }

    public void rateUs()
    {
      
            EtceteraAndroid.openReviewPageInPlayStore(false);


    }

    public void feedback()
    {
        Application.OpenURL("https://goo.gl/forms/ExampleFeedbackForm");
        for (int i = 0; i < 8; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[4].gameObject.SetActive(true);
    }

    public void feedbackClose()
    {
        // Closes the inline web view and also hides the GameObject that holds it.
        EtceteraAndroid.inlineWebViewClose();
        inlinewebView.SetActive(false);
    }
 public void MoreGames()
 {

            // The more-apps page shows only if the cache check right after the cache request
            // reports it ready; otherwise no page appears for this click.
            Chartboost.cacheMoreApps("MoApps");
            var isReady = Chartboost.hasCachedMoreApps("MoApps");
            if (isReady)
            {
                Chartboost.showMoreApps("MoApps");
            }
            for (int i = 0; i < 8; i++)
            {
                rankingTransperntBox[i].gameObject.SetActive(false);
            }
            rankingTransperntBox[0].gameObject.SetActive(true);
   
    }


	/// <summary>
	/// Casts a ray from the camera through the mouse position and returns the hit object, or null
	/// on a miss; the hit details are written to the out parameter.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit) {
        GameObject target = null;
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit)) {
            target = hit.collider.gameObject;
        }
        return target;
    }
  
    public void farmUnlockclose()
    {
        farmUnlockpopup.SetActive(false);
        // Setting this flag records that the gift popup was dismissed.
        calimGiftOnce = true;

    }


    public void marsfarmUnlockclose()
    {
        marsfarmUnlockpopup.SetActive(false);
        marscalimGiftOnce = true;
    }

    public void alienpopupOkayClick()
    {
        alienShip.SetActive(false);
        alienShipBubble.SetActive(false);
        // After the alien ship is dismissed, the Mars switch follows, which can still show the
        // unlock popup if Mars is locked.
        marsClick();
    }

    public void alienfirstpopupOkayClick()
    {
        PlayerPrefs.SetInt("marsFirstPopUP", 1);
    }


    public void marsClick()
    {
        // Mars is reachable only once the "onetimemarsunlock" preference equals 1; any other
        // value, including an unset key reading 0, shows the unlock popup.
        if (PlayerPrefs.GetInt("onetimemarsunlock") == 1)
        {
            earthObject.SetActive(false);
            marsUnlockPopUp.SetActive(false);
            alienShip.SetActive(false);
            warp.gameObject.SetActive(true);
            warp.GetComponent<UI2DSpriteAnimation>().Play();
            // The warp animation stays on screen for the one-second delay before Mars becomes
            // active.
            StartCoroutine(marsActivate(1f));
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                // Ad order: an AdMob interstitial if one is ready; otherwise, once adBufferTimer
                // exceeds 120, a Unity Ads "dailygifts" video, or AppLovin if that placement is
                // not ready. With adBufferTimer at 90 and no interstitial, no ad is shown.
                bool isReady = Prime31.AdMob.isInterstitialReady();
                if (isReady)
                {
                    Prime31.AdMob.displayInterstitial();
                }
                else if (adBufferTimer > 120)
                {
                    if (UnityEngine.Advertisements.Advertisement.IsReady("dailygifts"))
                    {

                        var options = new UnityEngine.Advertisements.ShowOptions();
                        UnityEngine.Advertisements.Advertisement.Show("dailygifts", options);
                        // Only the Unity Ads path resets the timer.
                        adBufferTimer = 0;
                    }
                    else
                    {
                        showApplovin();
                    }
                }
            }
        }
        else
        {
            marsUnlockPopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Unlike the Mars switch, Earth needs no unlock check; it uses the same ad order and
    /// one-second delay.
    /// </summary>
    public void earthClick() {

        marsObject.SetActive(false);    
        warp.gameObject.SetActive(true);
        warp.GetComponent<UI2DSpriteAnimation>().Play();
        StartCoroutine(earthActivate(1f));
        if (PlayerPrefs.GetInt("purchasednoads") == 0)
        {
            bool isReady = Prime31.AdMob.isInterstitialReady();
            if (isReady)
            {
                Prime31.AdMob.displayInterstitial();
            }
            else if (adBufferTimer > 120)
            {
                if (UnityEngine.Advertisements.Advertisement.IsReady("dailygifts"))
                {

                    var options = new UnityEngine.Advertisements.ShowOptions();
                    UnityEngine.Advertisements.Advertisement.Show("dailygifts", options);
                    adBufferTimer = 0;
                }
                else
                {
                    showApplovin();
                }
            }

        }
    }

    IEnumerator marsActivate(float wait)
    {
        // WaitForSeconds uses scaled time, so a timeScale of 0 delays activation indefinitely.
        yield return new WaitForSeconds(wait);
        marsObject.SetActive(true);


    }

    IEnumerator earthActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        earthObject.SetActive(true);


    }

    public void marsClose() {
        marsUnlockPopUp.SetActive(false);
    }
}
