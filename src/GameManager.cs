#pragma warning disable 219, 168
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	GameObject target;
	/// <summary>
	/// Awake reads this camera's aspect (width divided by height) before anything else, so it must
	/// be assigned in the Inspector or Awake throws on its first line.
	/// </summary>
	public Camera mycamera;

	//progress bar
	public GameObject Reputation;
	public GameObject Territory;
	public GameObject Operations;
	public GameObject customization;
	public GameObject greenSprite;
	public GameObject store;
	public GameObject inlinewebView;
	public GameObject ClaimGift;
	/// <summary>
	/// Awake turns this on together with exactly one of fbiScene1 or fbiScene2 when a saved
	/// "trackfbi" stage flag is 1; fbiScene3 is switched off in every one of those branches.
	/// </summary>
	public GameObject fbi;
	public GameObject fbiScene1;
	public GameObject fbiScene2;
	public GameObject fbiScene3;
	public GameObject fbiRedBtn;
	public GameObject fbiGreenBtn;
	/// <summary>
	/// The only object Awake rescales; each aspect band below picks one scale vector for it, and
	/// some bands leave it as the scene set it.
	/// </summary>
	public GameObject mainPanel;
	public GameObject farm;
	public GameObject commonPopUp;
	public GameObject MagicBallPopUp;
	public GameObject myobjectpos;
	public GameObject magicballSprite;
	public GameObject magicBallIcon;
	public GameObject magicballiconSprite;
	public GameObject farmIcon;
	public GameObject farmScrollView;
	public GameObject farmunlock;
	public GameObject mainMenu;
	public GameObject weedpacket;
	public GameObject autoclickerPopUp;
	public GameObject clockmovement;
	public GameObject autoclickertime;
	public GameObject farmUnlockpopup;
	public GameObject musicon;
	public GameObject musicoff;
	/// <summary>
	/// Awake enables this when the saved "music" key is 0, which is also what an absent key reads
	/// as, and disables it when the key is 1; musicon and musicoff are not touched there.
	/// </summary>
	public GameObject mainaud;
	public GameObject myobjectpos1;
	public GameObject fbiGreen;
	public GameObject fbiRed;
	public GameObject fbiclaimReward;
	public GameObject farmNotification;
	/// <summary>
	/// Awake only ever hides this, on the first-run tutorial path; the other path leaves it as the
	/// scene has it.
	/// </summary>
	public GameObject bottom;
	/// <summary>
	/// Shown by Awake while "didtutorialfinish" reads 0, which includes a fresh install where the
	/// key does not yet exist.
	/// </summary>
	public GameObject tutorial;
	public GameObject tutorialHand;
	public GameObject tutorial1;
	public GameObject tutorial2;
	public GameObject tutoria3;
	public GameObject tutorial4;
	public GameObject QuitApplication;
	public GameObject storeWaitPopUp;

	//Bong Prestige variables
	public GameObject bongPrestiage;
	public GameObject presstigePopUP;
	public GameObject autoClickLife;
	public GameObject autoClickLifeOn;
	public GameObject autoClickLifeOff;
	public GameObject storePopUp;
	public GameObject bongMenu;
	public GameObject restartGameDactive;
	public GameObject resetgamepopUp;
	public GameObject myobjectposparentweed;
	public GameObject resetgameCheatdeathpopUp;
	public GameObject CheatBtnActive;
	public GameObject CheatBtnDeactive;
	public GameObject bongActiveDeactive;
	public GameObject restartGameYesNoPopUp;
	public GameObject specialDealPopup;
	public GameObject specialDealObject;

	//Customize Props
	public GameObject customizePopup;

	public GameObject coinFall;

	//Store watch ads to use cheat back
	public GameObject storeWatchAdActive;
	public GameObject storeWatchAdActiveDeactive;

	//Mars
	public GameObject marsReputation;
	public GameObject marsTerritory;
	public GameObject marsOperations;
	public GameObject marscustomization;
	public GameObject marsstore;
	public GameObject marsClaimGift;
	public GameObject marsmainPanel;
	public GameObject marsfarm;
	public GameObject marscommonPopUp;
	public GameObject marsMagicBallPopUp;
	public GameObject marsmyobjectpos;
	public GameObject marsmagicballSprite;
	public GameObject marsmagicBallIcon;
	public GameObject marsmagicballiconSprite;
	public GameObject marsfarmIcon;
	public GameObject marsfarmScrollView;
	public GameObject marsfarmunlock;
	public GameObject marsmainMenu;
	public GameObject marsweedpacket;
	public GameObject marsfarmUnlockpopup;
	public GameObject marsmyobjectpos1;
	public GameObject marsfarmNotification;
	public GameObject marsbottom;

	public GameObject marsbongPrestiage;
	public GameObject marspresstigePopUP;
	public GameObject marsautoClickLife;
	public GameObject marsautoClickLifeOn;
	public GameObject marsautoClickLifeOff;
	public GameObject marsstorePopUp;
	public GameObject marsbongMenu;
	public GameObject marsrestartGameDactive;
	public GameObject marsresetgamepopUp;
	public GameObject marsmyobjectposparentweed;
	public GameObject marsresetgameCheatdeathpopUp;
	public GameObject marsCheatBtnActive;
	public GameObject marsCheatBtnDeactive;
	public GameObject marsbongActiveDeactive;
	public GameObject marsrestartGameYesNoPopUp;
	public GameObject marscustomizePopup;

	public GameObject marsstoreWatchAdActive;
	public GameObject marsstoreWatchAdActiveDeactive;

	public GameObject marsfbi;
	public GameObject marsfbiScene1;
	public GameObject marsfbiScene2;
	public GameObject marsfbiScene3;
	public GameObject marsfbiRedBtn;
	public GameObject marsfbiGreenBtn;
	public GameObject marsfbiGreen;
	public GameObject marsfbiRed;
	public GameObject marsfbiclaimReward;

	public GameObject earthObject;
	public GameObject marsObject;

	public GameObject marsiconlock;
	public GameObject marsiconUnlock;
	public GameObject marsUnlockPopUp;

	public GameObject storeScroll;
	public GameObject settingScroll;
	public GameObject storeTabUp;
	public GameObject storeTabDown;
	public GameObject settingTabUp;
	public GameObject settingTabDown;

	public GameObject ExchangeObject;
	public GameObject ExchangeNoMomeyPopUP;
	public GameObject alienShipBubble;
	public GameObject alienShip;

	//floating egguplanet
	public GameObject marspopUp;
	public GameObject ExchangeMainObject;
	public GameObject ExchangeConvertObject;
	public GameObject ExchangeItemObject;
	public GameObject coinFallMars;
	public GameObject UpgardeCoinExchange;


	//Common Variables
// Variables 	
	BigInteger mynumber;
	int tapCount;

	int gamescore;
	int timer;
	int fbiCardvalue;
	int tapautoclickertimer;
	int magicballtimer;
	int threedays;
	int sevendays;
	int twelvedays;
	int onedays;

	int adBufferTimer;


	//Mars Variables
	int marstapCount;
	
	int marsgamescore;
	int marstimer;
	int marstapautoclickertimer;
	int marsmagicballtimer;
	
	int marsadBufferTimer;
	int marsfbiCardvalue;

	
	
	public UISprite levelIndicator;
	public UISprite marslevelIndicator;
	public UI2DSprite farmindicator;
	public UI2DSprite marsfarmindicator;
	public UI2DSprite warp;

	public UILabel greenLabel;
	public UILabel redLabel;
	public UILabel wildcardLabel;
	public UILabel gameLevelLabel;
	public UILabel fbiclaimRewardlabel;
	public UILabel gameScoreLabel;
	public UILabel territoryLabel;
	public UILabel claimgiftLabel;
	public UILabel farmTotalCapacity;
	public UILabel farmTotalHours;
	public UILabel convertGameScoreLabel;
	public UILabel magicballLabel;
	public UILabel bongTotalValueLabel;
	public UILabel targetpresstigeLabel;
	public UILabel currentpresstigeLabel;
	public UILabel prestigelevelLabel;
	public UILabel BongsEarnedLabel;
	public UILabel BongsEarnedCheatDeathLabel;
	public UILabel prestigelevelLabelflower;

	//Mars
	public UILabel marsgameLevelLabel;
	public UILabel marsgameScoreLabel;
	public UILabel marsterritoryLabel;
	public UILabel marsclaimgiftLabel;
	
	public UILabel marsfarmTotalCapacity;
	public UILabel marsfarmTotalHours;
	public UILabel marsconvertGameScoreLabel;
	public UILabel marsmagicballLabel;
	public UILabel marsbongTotalValueLabel;
	public UILabel marstargetpresstigeLabel;
	public UILabel marscurrentpresstigeLabel;
	public UILabel marsprestigelevelLabel;
	public UILabel marsBongsEarnedLabel;
	public UILabel marsBongsEarnedCheatDeathLabel;
	public UILabel marsprestigelevelLabelflower;
	public UILabel marsgreenLabel;
	public UILabel marsredLabel;
	public UILabel marswildcardLabel;
	public UILabel marsfbiclaimRewardlabel;


	public UILabel bongsYouget;
	public UILabel marsbongsYouget;

	public UILabel ExchangeLevel;
	public UILabel ExchangePrice;
	public UILabel ExchangeBenfit;
	public UILabel ExchangeConvertvalue;

	//customize levels
	public UILabel TerritoryCustmLabel;
	public UILabel ReputationCustmLabel;
	public UILabel OperationsCustmLabel;

	//Mars
	public UILabel marsTerritoryCustmLabel;
	public UILabel marsReputationCustmLabel;
	public UILabel marsOperationsCustmLabel;

	public UILabel ExchangeConvertvalueConvert;

	//floating egguplanet

	public UILabel ExchangeLevelItem;
	public UILabel ExchangePriceItem;
	public UILabel earthValueinMars;
	public UILabel ExchangeBenfitItem;

	public UILabel ExchangeConvertvalueItem;



	//normal store
	public GameObject[] labels;
	public GameObject[] PrestigepriceObjects;
	public GameObject[] restartGameActive;
	public GameObject[] claimGiftsProps;
	public GameObject[] activateobjects;
	public GameObject[] animationPlayClick;
	public GameObject[] customizeShowAdObjects;
	//Mars
	public GameObject[] marslabels;
	public GameObject[] marsPrestigepriceObjects;
	public GameObject[] marsrestartGameActive;
	public GameObject[] marsclaimGiftsProps;
	public GameObject[] marsactivateobjects;
	public GameObject[] marsanimationPlayClick;
	public GameObject[] marscustomizeShowAdObjects;

	//Region
	public GameObject[] TeritoryNormalObject;
	public GameObject[] TeritoryQuestionObject;
	public GameObject[] ReputationNormalObject;
	public GameObject[] ReputationQuestionObject;
	public GameObject[] OperationsNormalObject;
	public GameObject[] OperationsQuestionObject;

	//Mars
	public GameObject[] marsTeritoryNormalObject;
	public GameObject[] marsTeritoryQuestionObject;
	public GameObject[] marsReputationNormalObject;
	public GameObject[] marsReputationQuestionObject;
	public GameObject[] marsOperationsNormalObject;
	public GameObject[] marsOperationsQuestionObject;


	public UISprite[] fbicards;
	public UISprite[] marsfbicards;

	public UILabel[] reputationLevel;
	public UILabel[] reputationPrice;
	public UILabel[] reputationBenifit;
	public UISprite[] reputationTransperntBox;
	public UISprite[] reputationLock;

	public UILabel[] territoriesLevel;
	public UILabel[] territoriesPrice;
	public UILabel[] territoriesBenifit;
	public UISprite[] territoriesTransperntBox;

	public UILabel[] OperationsLevel;
	public UILabel[] OperationsPrice;
	public UILabel[] OperationsBenifit;
	public UISprite[] OperationsTransperntBox;

	public UILabel[] customizePropsUnlockLabel;

	//normal store
	public UISprite[] rankingTransperntBox;
	public UISprite[] storeTransperntBox;

	//prestige menu
	public UILabel[] PrestigeLevelPercent;
	public UILabel[] PrestigePrice;
	public UISprite[] PrestigeTransperntBox;

	public UISprite[] PrestigeBar;

	//Mars Menu
	public UILabel[] marsreputationLevel;
	public UILabel[] marsreputationPrice;
	public UILabel[] marsreputationBenifit;
	public UISprite[] marsreputationTransperntBox;
	public UISprite[] marsreputationLock;
	public UILabel[] marsterritoriesLevel;
	public UILabel[] marsterritoriesPrice;
	public UILabel[] marsterritoriesBenifit;
	public UISprite[] marsterritoriesTransperntBox;
	public UILabel[] marsOperationsLevel;
	public UILabel[] marsOperationsPrice;
	public UILabel[] marsOperationsBenifit;
	public UISprite[] marsOperationsTransperntBox;
	public UILabel[] marscustomizePropsUnlockLabel;
	//Mars
	//normal store
	
	public UISprite[] marsstoreTransperntBox;
	
	//prestige menu
	public UILabel[] marsPrestigeLevelPercent;
	public UILabel[] marsPrestigePrice;
	public UISprite[] marsPrestigeTransperntBox;
	public UISprite[] marsPrestigeBar;

	//local storage
	bool autoClickerBool;
	bool magicballbool;
	bool moneybool;
	//Which post to run once
	bool onlyOnce;
	bool onlyOncetween;
	bool backOnlyonce;
	bool calimGiftOnce;
	//Mars
	bool marsautoClickerBool;
	bool marsmagicballbool;
	bool marsmoneybool;
	bool marsonlyOnce;
	bool marsonlyOncetween;
	bool marsbackOnlyonce;
	bool marscalimGiftOnce;

	//audio
	public AudioSource audio;
	public AudioClip weedclick;
	public AudioClip smokeweeed;

	//countdown timer
	private CountDownTimer cdt;
	private CountDownTimerRoom2 cdtr;
	private CountDownTimer3 cdt3;
	private CountDownTimer4 cdt4;

	//Mars Timer
	private MarsCountDownTimer marscdt;
	private MarsCountDownTimerRoom2 marscdtr;
	private MarsCountDownTimer3 marscdt3;
	private MarsCountDownTimer4 marscdt4;
	public float tapsPerSecond;

	//unity ads
	private string zoneId;
	private string marszoneId;

	//unity ads On customize
	private string zoneIdcust;
	private string marszoneIdcust;

	//farm
	List< float > taps = new List< float >();
	
	
	
	//                                                    // Create a variable to store the path to our screenshot
	public string savedImagePath = string.Empty;

	//farm
	BigInteger collectFarmmynumber3;
	BigInteger mytatalreputmumber;
	BigInteger mytatalreputmumberone;

	/// <summary>
	/// Order inside matters: the DeleteAll for an abandoned tutorial runs before the seeding
	/// stages, so a wiped install is reseeded in this same call rather than on the next launch.
	/// </summary>
	void Awake()
	{
		
		
		
		//when the game is started, check the screen resolution of the android device and activate your UI based on it 
		
		if (mycamera.aspect == 0.75) 	//1080x1440 or 540x720
		{	
			// Checked first so an exact 3:4 aspect takes scale 1 even though 0.75 also lies in the
			// next band; that band therefore only handles aspects from 0.66 up to 0.778 other than
			// 0.75.
			mainPanel.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		
		//for 3.2''
		else if (mycamera.aspect >= 0.66 && mycamera.aspect < 0.778)	//320x480 or 640x960
		{
			// Both 320x480 and 640x960 give an aspect of about 0.667, so the exact pixel size
			// chooses the scale; any other size in this band leaves mainPanel at the scale it
			// already has.
			if( Screen.width == 320 && Screen.height == 480)
			{
				mainPanel.transform.localScale = new Vector3 (0.63f, 0.66f, 0.66f);
			}
			if( Screen.width == 640 && Screen.height == 960)
			{
				mainPanel.transform.localScale = new Vector3 (0.84f, 0.87f, 0.87f);
			}
			
		}
		//for 1280 * 800
		else if(mycamera.aspect == 0.625)
		{
			// An 800x1280 screen gives 800/1280 = 0.625 exactly, so it lands here with scale 0.92;
			// the band below starts at 0.6 and stops just short of 0.625.
			mainPanel.transform.localScale = new Vector3 (0.92f, 0.92f, 0.92f);
		}
		else if(mycamera.aspect >= 0.6 && mycamera.aspect < 0.625) //  320  x  533
		{
			mainPanel.transform.localScale = new Vector3 (0.64f, 0.72f, 0.72f);
		}
		else if(mycamera.aspect >= 0.585 && mycamera.aspect < 0.6) // 800 * 1365
		{
			mainPanel.transform.localScale = new Vector3 (0.82f, 0.82f, 0.82f);
		}
		else if(mycamera.aspect >= 0.563 && mycamera.aspect < 0.585) //1280 x 2272
		{
			mainPanel.transform.localScale = new Vector3 (0.82f, 0.85f, 0.85f);
		}
		
		//for 1080  *  1920 , 720 * 1280 , 480 X 854
		else if(mycamera.aspect == 0.5625)
		{
			// A 1080x1920 screen gives 1080/1920 = 0.5625; the earlier band starting at 0.563
			// misses it, so it takes this exact match and scale 0.7. The two bands below cover the
			// thin gaps just above and just below 0.5625.
			mainPanel.transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
		}
		else if(mycamera.aspect > 0.5625 && mycamera.aspect < 0.563)	//540960
		{
			mainPanel.transform.localScale = new Vector3 (0.82f, 0.85f, 0.85f);
		}
		else if(mycamera.aspect >= 0.562 && mycamera.aspect < 0.5625)
		{
			// 320 x 569
			mainPanel.transform.localScale = new Vector3 (0.64f, 0.72f, 0.72f);
		}
		//for the rest
		else
		{
			// Fallback for aspects outside every band above, for example 0.8 or 0.5, which all get
			// a uniform 0.85.
			mainPanel.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
		}
	
		
		
		
		

		
		
		//FBI player prefs
		//before do tutorial
		if ( PlayerPrefs.GetInt ("runonlyonce") == 1) {
			// Only reached once "runonlyonce" is 1; on a fresh install that key reads 0 and every
			// stage check is skipped. The stage checks run in ascending order and each one
			// overwrites the scene flags, so the highest set stage decides what is visible, while
			// CommonFbiClicks is called once for every set stage from 1 to 5. For example, with
			// "trackfbi" and "trackfbi3" both at 1, scene 1 is shown and then replaced by scene 2,
			// and CommonFbiClicks(3) runs once.
			if (PlayerPrefs.GetInt ("trackfbi") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi1") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (1);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi2") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (2);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi3") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (3);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi4") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (4);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi5") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (5);
			}

			//Mars
			if (PlayerPrefs.GetInt ("marstrackfbi") == 1) {
				// Mars repeats the same sequence against its own keys and objects, calling
				// marsCommonFbiClicks instead, so a stage saved for one world does not change the
				// other world's objects here.
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
			}
			
			if (PlayerPrefs.GetInt ("marstrackfbi1") == 1) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (false);
				marsfbiScene2.SetActive (true);
				marsfbiScene3.SetActive (false);
				marsCommonFbiClicks (1);
			}
			
			if (PlayerPrefs.GetInt ("marstrackfbi2") == 1) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (false);
				marsfbiScene2.SetActive (true);
				marsfbiScene3.SetActive (false);
				marsCommonFbiClicks (2);
			}
			
			if (PlayerPrefs.GetInt ("marstrackfbi3") == 1) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (false);
				marsfbiScene2.SetActive (true);
				marsfbiScene3.SetActive (false);
				marsCommonFbiClicks (3);
			}
			
			if (PlayerPrefs.GetInt ("marstrackfbi4") == 1) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (false);
				marsfbiScene2.SetActive (true);
				marsfbiScene3.SetActive (false);
				marsCommonFbiClicks (4);
			}
			
			if (PlayerPrefs.GetInt ("marstrackfbi5") == 1) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (false);
				marsfbiScene2.SetActive (true);
				marsfbiScene3.SetActive (false);
				marsCommonFbiClicks (5);
			}
		}
		// Any stored value other than 0 or 1 leaves mainaud in the state the scene gave it.
		if (PlayerPrefs.GetInt ("music") == 0) {
				mainaud.SetActive(true);
		} else if (PlayerPrefs.GetInt ("music") == 1) {
				mainaud.SetActive(false);
		} 
		//check if the bool value is 0
		//       this bool value will become 1 after doing tutorial, by this the tutorial will be showed only once when user play the game first time.
		if( PlayerPrefs.GetInt("didtutorialfinish") == 0 ){
			tutorial.SetActive(true);
			mainMenu.SetActive(true);
			weedpacket.SetActive(true);
			bottom.SetActive(false);
		}else{
			// The finished-tutorial path leaves bottom untouched.
			tutorial.SetActive(false);
			mainMenu.SetActive(true);
			weedpacket.SetActive(true);
		}
		
		// DeleteAll also clears "timeronlyonce" and "runonlyonce", so the seeding stages that
		// follow read 0 and rewrite all defaults within this same Awake, while the tutorial
		// objects switched on above stay on.
		if(PlayerPrefs.GetInt("tutorialHand") == 1 && PlayerPrefs.GetInt("didtutorialfinish") == 0)
		{
			PlayerPrefs.DeleteAll();
			//the user hit the tutorial Btn and the next time he played the game he didnt done the tutorial so I reset the game if he close the application at this step
		}
		
		//to store user first time played the game date in PlayerPrefs this values will not delete in RESET method
		if (PlayerPrefs.GetInt("timeronlyonce") == 0)
		{
			PlayerPrefs.SetString("sysString", "0"); //store 0
			PlayerPrefs.SetString("totalhrs", "60"); //store 60 hrs
			PlayerPrefs.SetString("totalcapacity", "100");//store 100 kg
			
			PlayerPrefs.SetInt("timeronlyonce", 1);
			
			PlayerPrefs.SetString ("earnedvalue","0");
			PlayerPrefs.SetString ("sysStringSpecialfood", "0");
		}
		
		// The stages chain: each sets "timeronlyonce" to the value the next check looks for, so a
		// fresh install passes 0, 1 and 2 in one call and ends at 3, while an install saved at 1
		// runs only the last two stages. An install already at 3 skips all of them and keeps its
		// stored strings.
		if (PlayerPrefs.GetInt("timeronlyonce") == 1)
		{
			PlayerPrefs.SetString("sysStringwatchad", "0");
			PlayerPrefs.SetString("sysStringcustomizewatchad", "0");
			PlayerPrefs.SetInt("timeronlyonce", 2);
			PlayerPrefs.SetString("sysStringSpecialfood", "0");
		}
		
		// Seeds the Mars copies of the first stage's Earth defaults, plus the Mars versions of the
		// watch-ad strings set in the second stage.
		if (PlayerPrefs.GetInt("timeronlyonce") == 2)
		{
			PlayerPrefs.SetString("marssysString", "0"); //store 0
			PlayerPrefs.SetString("marstotalhrs", "60"); //store 60 hrs
			PlayerPrefs.SetString("marstotalcapacity", "100");//store 100 kg
			PlayerPrefs.SetString ("marsearnedvalue","0");
			PlayerPrefs.SetString ("marssysStringSpecialfood", "0");
			PlayerPrefs.SetString ("marssysStringSpecialfood", "0");
			PlayerPrefs.SetString ("marssysStringwatchad", "0");
			PlayerPrefs.SetString ("marssysStringcustomizewatchad", "0");
			
			// 3 is the final stage; no check in Awake looks for it, so later launches skip every
			// seeding block.
			PlayerPrefs.SetInt("timeronlyonce", 3);
		}
		
		
		//trigger double check
		if ( PlayerPrefs.GetInt("cheatdeathCheck") == 0)
		{
			//it first check the first restart player pref before the 'RESET' menu, but after the 'RESET' menu, it wont show popup
			if( PlayerPrefs.GetInt("restart1Click") == 1 || PlayerPrefs.GetInt("restart2Click") == 1 ||
			   PlayerPrefs.GetInt("restart3Click") == 1 || PlayerPrefs.GetInt("restart4Click") == 1 || PlayerPrefs.GetInt("restart5Click") == 1 ||
			   PlayerPrefs.GetInt("restart6Click") == 1 || PlayerPrefs.GetInt("restart7Click") == 1 || PlayerPrefs.GetInt("restart8Click") == 1 ||
			   PlayerPrefs.GetInt("restart9Click") == 1 || PlayerPrefs.GetInt("restart10Click") == 1 || PlayerPrefs.GetInt("restart11Click") == 1 ||
			   
			   PlayerPrefs.GetInt("restart12Click") == 1 || PlayerPrefs.GetInt("restart13Click") == 1 || PlayerPrefs.GetInt("restart14Click") == 1 ||
			   PlayerPrefs.GetInt("restart15Click") == 1 || PlayerPrefs.GetInt("restart16Click") == 1 || PlayerPrefs.GetInt("restart17Click") == 1 ||
			   PlayerPrefs.GetInt("restart18Click") == 1 || PlayerPrefs.GetInt("restart19Click") == 1 || PlayerPrefs.GetInt("restart20Click") == 1 ||
			   PlayerPrefs.GetInt("restart21Click") == 1 || 	PlayerPrefs.GetInt("restart22Click") == 1 || PlayerPrefs.GetInt("restart23Click") == 1 ||
			   
			   PlayerPrefs.GetInt("restart24Click") == 1 || PlayerPrefs.GetInt("restart25Click") == 1 || PlayerPrefs.GetInt("restart26Click") == 1 ||
			   PlayerPrefs.GetInt("restart27Click") == 1 || PlayerPrefs.GetInt("restart28Click") == 1 || PlayerPrefs.GetInt("restart29Click") == 1 ||
			   PlayerPrefs.GetInt("restart30Click") == 1 || PlayerPrefs.GetInt("restart31Click") == 1 || PlayerPrefs.GetInt("restart32Click") == 1 ||
			   PlayerPrefs.GetInt("restart33Click") == 1 || PlayerPrefs.GetInt("restart34Click") == 1 ||  PlayerPrefs.GetInt("restart35Click") == 1 || PlayerPrefs.GetInt("restart36Click") == 1)	
			{
				// Setting "cheatdeathCheck" to 1 stops this scan on later launches, so
				// "firstRestart" is raised at most once until the keys are wiped. The 36 restart
				// flags are joined with short-circuit OR, so evaluation stops at the first one
				// equal to 1.
				PlayerPrefs.SetInt("firstRestart",1);
				PlayerPrefs.SetInt("cheatdeathCheck",1);
			}
		}
	}
	
	
	//reset the game
	public void reset () {
		// Wipes every key, including the stage counter "timeronlyonce" and all fbi and restart
		// flags, so the next Awake reseeds defaults, shows the tutorial and skips the fbi restore
		// because "runonlyonce" reads 0.
		PlayerPrefs.DeleteAll();
		Application.Quit();
	}
}
