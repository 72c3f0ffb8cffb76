/*
 * Sets up and runs one race scene. Awake copies settings, one of forty rekordTrack values and the
 * vibran* levels out of BasicModule into static fields, turning each level into fixed physics
 * numbers. Start then resets the per-race statics and switches scene objects, lighting and detail
 * using the values Awake copied, so Awake must run first. Each frame, Update runs a 5-second
 * countdown and then a timer, reacts to the car dropping below two heights, handles Escape by
 * pausing, and times how long the car sits at zero speed while CarControl.gaz_Nagat is true.
 */
using UnityEngine;

[System.Serializable]
public class BasicModuleTrack : MonoBehaviour
{
	public EVP.VehicleCameraController VehicleCameraController;
	[System.NonSerialized]
	public static bool Internet;
	public GameObject SvetSolnca;
	public GameObject Solnce;
	public Material MatNebo1;
	public Material MatNebo2;
	public GameObject WaterDen;
	public GameObject WaterNoch;
	public GameObject SvetKabina;
	public GameObject CarFars;
	public GameObject SvetStart;
	public GameObject SvetFinish;
	public Material PriborDen;
	public Material PriborNoch;
	public GameObject PriborInd;
	public GameObject PriborScor;
	public GameObject PriborTem;
	public GameObject PriborTah;
	public GameObject StrelkaScor;
	public GameObject StrelkaTah;
	public GameObject fonPalms;
	public GameObject Palms;
	public GameObject vetriak;
	public GameObject scals;
	public AudioClip vspleskSound;
	public GameObject car;
	public GameObject carAudio;
	[System.NonSerialized]
	public static int nomerTrack;
	[System.NonSerialized]
	public static int rejimCamera;
	[System.NonSerialized]
	public static int vibrationUdar;
	[System.NonSerialized]
	public static int vremiaSutok = 1;
	[System.NonSerialized]
	public static int soundOn; 
	[System.NonSerialized]
	public static int sceneDetail;  
	[System.NonSerialized]
	public static int bonusCoins; 
	[System.NonSerialized]
	public static int speedCoins; 
	[System.NonSerialized]
	public static int recordCoins; 
	[System.NonSerialized]
	public static string Lanquage = ""; 
	private float car_Y = 10f; 
	[System.NonSerialized]
	public static float otschetStarta = 5f; 
	/// <summary>
	/// Timer in seconds; vremiaZaezdaSd is the same times ten and vremiaZaezda is that floored to
	/// whole tenths.
	/// </summary>
	[System.NonSerialized]
	public static float vremiaZaezdaSs; 
	[System.NonSerialized]
	public static float vremiaZaezdaSd; 
	[System.NonSerialized]
	public static int vremiaZaezda; 
	/// <summary>
	/// 0 at the start, 1 after the car first reaches height 0.5 or below, 2 once it is below -60
	/// and the game is paused.
	/// </summary>
	[System.NonSerialized]
	public static int flagAvaria; 
	[System.NonSerialized]
	public static bool flagFinish; 
	/// <summary>
	/// Set by Escape; it stops Escape being handled again and stops timeZastrial changing.
	/// </summary>
	[System.NonSerialized]
	public static bool flagExit; 
	[System.NonSerialized]
	public static float carSpeedD; 
	/// <summary>
	/// carSpeedD rounded to a whole number each frame; 0 counts as standing still for timeZastrial.
	/// </summary>
	[System.NonSerialized]
	public static float carSpeedC; 
	[System.NonSerialized]
	public static int rekordTime; 
	[System.NonSerialized]
	public static float chuvUpravlenia = 2.9f; 
	/// <summary>
	/// Seconds spent at rounded speed 0 with gaz_Nagat true after the countdown; reset to 0 as soon
	/// as the rounded speed is non-zero.
	/// </summary>
	[System.NonSerialized]
	public static float timeZastrial; 
	[System.NonSerialized]
	public static int flagPovrejden; 

	/// <summary>
	/// Set in Awake from the vibran* levels; a level outside 1 to 8 leaves the value from the
	/// previous scene, since statics outlive scene loads.
	/// </summary>
	[System.NonSerialized]
	public static float krutMoment;
	[System.NonSerialized]
	public static float maxSpeed;

	[System.NonSerialized]
	public static float tormMoment;

	[System.NonSerialized]
	public static float jestPrujin;
	[System.NonSerialized]
	public static float jestDempfer;
	[System.NonSerialized]
	public static float koefShin;
	[System.NonSerialized]
	public static float koefDorog;
	[System.NonSerialized]
	public static float antiRoll;

	/// <summary>
	/// Runs before Start, so the values copied here are ready when Start sets up the scene.
	/// </summary>
	void Awake ()
	{
		// Stored as the enum name, for example "Russian" or "English".
		Lanquage = Application.systemLanguage.ToString();
		Internet = BasicModule.Internet;
		soundOn = BasicModule.soundOn;
		sceneDetail = BasicModule.sceneDetail;
		vibrationUdar = BasicModule.vibrationUdar;
		vremiaSutok = BasicModule.vremiaSutok;
		flagPovrejden = BasicModule.flagPovrejden;
		
		// Only mode 1 is passed on; any other value leaves smenaRegima as it was.
		if(BasicModule.rejimCamera == 1)VehicleCameraController.smenaRegima = 1;

		// Each lighting setup has its own record per track. A track outside 1 to 20 matches no
		// branch and leaves rekordTime and nomerTrack unchanged. Example: vremiaSutok 2 with track
		// 7 gives rekordTrackN7 and nomerTrack 7.
		if(vremiaSutok == 1)
		{
			if (BasicModule.vibranTrack == 1) {rekordTime = BasicModule.rekordTrack1; nomerTrack = 1;}
			if (BasicModule.vibranTrack == 2) {rekordTime = BasicModule.rekordTrack2; nomerTrack = 2;}
			if (BasicModule.vibranTrack == 3) {rekordTime = BasicModule.rekordTrack3; nomerTrack = 3;}
			if (BasicModule.vibranTrack == 4) {rekordTime = BasicModule.rekordTrack4; nomerTrack = 4;}
			if (BasicModule.vibranTrack == 5) {rekordTime = BasicModule.rekordTrack5; nomerTrack = 5;}
			if (BasicModule.vibranTrack == 6) {rekordTime = BasicModule.rekordTrack6; nomerTrack = 6;}
			if (BasicModule.vibranTrack == 7) {rekordTime = BasicModule.rekordTrack7; nomerTrack = 7;}
			if (BasicModule.vibranTrack == 8) {rekordTime = BasicModule.rekordTrack8; nomerTrack = 8;}
			if (BasicModule.vibranTrack == 9) {rekordTime = BasicModule.rekordTrack9; nomerTrack = 9;}
			if (BasicModule.vibranTrack == 10) {rekordTime = BasicModule.rekordTrack10; nomerTrack = 10;}
			if (BasicModule.vibranTrack == 11) {rekordTime = BasicModule.rekordTrack11; nomerTrack = 11;}
			if (BasicModule.vibranTrack == 12) {rekordTime = BasicModule.rekordTrack12; nomerTrack = 12;}
			if (BasicModule.vibranTrack == 13) {rekordTime = BasicModule.rekordTrack13; nomerTrack = 13;}
			if (BasicModule.vibranTrack == 14) {rekordTime = BasicModule.rekordTrack14; nomerTrack = 14;}
			if (BasicModule.vibranTrack == 15) {rekordTime = BasicModule.rekordTrack15; nomerTrack = 15;}
			if (BasicModule.vibranTrack == 16) {rekordTime = BasicModule.rekordTrack16; nomerTrack = 16;}
			if (BasicModule.vibranTrack == 17) {rekordTime = BasicModule.rekordTrack17; nomerTrack = 17;}
			if (BasicModule.vibranTrack == 18) {rekordTime = BasicModule.rekordTrack18; nomerTrack = 18;}
			if (BasicModule.vibranTrack == 19) {rekordTime = BasicModule.rekordTrack19; nomerTrack = 19;}
			if (BasicModule.vibranTrack == 20) {rekordTime = BasicModule.rekordTrack20; nomerTrack = 20;}
		}
		else
		{
			if (BasicModule.vibranTrack == 1) {rekordTime = BasicModule.rekordTrackN1; nomerTrack = 1;}
			if (BasicModule.vibranTrack == 2) {rekordTime = BasicModule.rekordTrackN2; nomerTrack = 2;}
			if (BasicModule.vibranTrack == 3) {rekordTime = BasicModule.rekordTrackN3; nomerTrack = 3;}
			if (BasicModule.vibranTrack == 4) {rekordTime = BasicModule.rekordTrackN4; nomerTrack = 4;}
			if (BasicModule.vibranTrack == 5) {rekordTime = BasicModule.rekordTrackN5; nomerTrack = 5;}
			if (BasicModule.vibranTrack == 6) {rekordTime = BasicModule.rekordTrackN6; nomerTrack = 6;}
			if (BasicModule.vibranTrack == 7) {rekordTime = BasicModule.rekordTrackN7; nomerTrack = 7;}
			if (BasicModule.vibranTrack == 8) {rekordTime = BasicModule.rekordTrackN8; nomerTrack = 8;}
			if (BasicModule.vibranTrack == 9) {rekordTime = BasicModule.rekordTrackN9; nomerTrack = 9;}
			if (BasicModule.vibranTrack == 10) {rekordTime = BasicModule.rekordTrackN10; nomerTrack = 10;}
			if (BasicModule.vibranTrack == 11) {rekordTime = BasicModule.rekordTrackN11; nomerTrack = 11;}
			if (BasicModule.vibranTrack == 12) {rekordTime = BasicModule.rekordTrackN12; nomerTrack = 12;}
			if (BasicModule.vibranTrack == 13) {rekordTime = BasicModule.rekordTrackN13; nomerTrack = 13;}
			if (BasicModule.vibranTrack == 14) {rekordTime = BasicModule.rekordTrackN14; nomerTrack = 14;}
			if (BasicModule.vibranTrack == 15) {rekordTime = BasicModule.rekordTrackN15; nomerTrack = 15;}
			if (BasicModule.vibranTrack == 16) {rekordTime = BasicModule.rekordTrackN16; nomerTrack = 16;}
			if (BasicModule.vibranTrack == 17) {rekordTime = BasicModule.rekordTrackN17; nomerTrack = 17;}
			if (BasicModule.vibranTrack == 18) {rekordTime = BasicModule.rekordTrackN18; nomerTrack = 18;}
			if (BasicModule.vibranTrack == 19) {rekordTime = BasicModule.rekordTrackN19; nomerTrack = 19;}
			if (BasicModule.vibranTrack == 20) {rekordTime = BasicModule.rekordTrackN20; nomerTrack = 20;}
		}

		// Each level adds 150 to krutMoment and 2 to maxSpeed: level 3 gives 2500 + 2 x 150 = 2800
		// and 23 + 2 x 2 = 27.
		if (BasicModule.vibranMotor == 1)
		{
			krutMoment = 2500f;
			maxSpeed = 23f;
		}
		if (BasicModule.vibranMotor == 2)
		{
			krutMoment = 2650f;
			maxSpeed = 25f;
		}
		if (BasicModule.vibranMotor == 3)
		{
			krutMoment = 2800f;
			maxSpeed = 27f;
		}
		if (BasicModule.vibranMotor == 4)
		{
			krutMoment = 2950f;
			maxSpeed = 29f;
		}
		if (BasicModule.vibranMotor == 5)
		{
			krutMoment = 3100f;
			maxSpeed = 31f;
		}
		if (BasicModule.vibranMotor == 6)
		{
			krutMoment = 3250f;
			maxSpeed = 33f;
		}
		if (BasicModule.vibranMotor == 7)
		{
			krutMoment = 3400f;
			maxSpeed = 35f;
		}
		if (BasicModule.vibranMotor == 8)
		{
			krutMoment = 3550f;
			maxSpeed = 37f;
		}

		// koefShin rises by 0.11 per level up to 3.04 at level 5, then by 0.12 to 3.4 at level 8;
		// koefDorog rises by 0.07 per level, from 1 to 1.49.
		if (BasicModule.vibranShina == 1)
		{
			koefShin = 2.6f;
			koefDorog = 1f;
		}
		if (BasicModule.vibranShina == 2)
		{
			koefShin = 2.71f;
			koefDorog = 1.07f;
		}
		if (BasicModule.vibranShina == 3)
		{
			koefShin = 2.82f;
			koefDorog = 1.14f;
		}
		if (BasicModule.vibranShina == 4)
		{
			koefShin = 2.93f;
			koefDorog = 1.21f;
		}
		if (BasicModule.vibranShina == 5)
		{
			koefShin = 3.04f;
			koefDorog = 1.28f;
		}
		if (BasicModule.vibranShina == 6)
		{
			koefShin = 3.16f;
			koefDorog = 1.35f;
		}
		if (BasicModule.vibranShina == 7)
		{
			koefShin = 3.28f;
			koefDorog = 1.42f;
		}
		if (BasicModule.vibranShina == 8)
		{
			koefShin = 3.4f;
			koefDorog = 1.49f;
		}

		// jestPrujin rises by 1500 per level to 24000 at level 7, then by 1000 at level 8;
		// jestDempfer rises by 200 from 200 to 1600, and antiRoll by 0.08 from 0.3 to 0.86.
		if (BasicModule.vibranPodves == 1)
		{
			jestPrujin = 15000f;
			jestDempfer = 200f;
			antiRoll = 0.3f;
		}
		if (BasicModule.vibranPodves == 2)
		{
			jestPrujin = 16500f;
			jestDempfer = 400f;
			antiRoll = 0.38f;
		}
		if (BasicModule.vibranPodves == 3)
		{
			jestPrujin = 18000f;
			jestDempfer = 600f;
			antiRoll = 0.46f;
		}
		if (BasicModule.vibranPodves == 4)
		{
			jestPrujin = 19500f;
			jestDempfer = 800f;
			antiRoll = 0.54f;
		}
		if (BasicModule.vibranPodves == 5)
		{
			jestPrujin = 21000f;
			jestDempfer = 1000f;
			antiRoll = 0.62f;
		}
		if (BasicModule.vibranPodves == 6)
		{
			jestPrujin = 22500f;
			jestDempfer = 1200f;
			antiRoll = 0.7f;
		}
		if (BasicModule.vibranPodves == 7)
		{
			jestPrujin = 24000f;
			jestDempfer = 1400f;
			antiRoll = 0.78f;
		}
		if (BasicModule.vibranPodves == 8)
		{
			jestPrujin = 25000f;
			jestDempfer = 1600f;
			antiRoll = 0.86f;
		}
	
		// tormMoment rises by 650 per level from 2000 to 5900 at level 7, then by 700 to 6600 at
		// level 8.
		if (BasicModule.vibranTormoz == 1)tormMoment = 2000f;
		if (BasicModule.vibranTormoz == 2)tormMoment = 2650f;
		if (BasicModule.vibranTormoz == 3)tormMoment = 3300f;
		if (BasicModule.vibranTormoz == 4)tormMoment = 3950f;
		if (BasicModule.vibranTormoz == 5)tormMoment = 4600f;
		if (BasicModule.vibranTormoz == 6)tormMoment = 5250f;
		if (BasicModule.vibranTormoz == 7)tormMoment = 5900f;
		if (BasicModule.vibranTormoz == 8)tormMoment = 6600f;

	}

	/// <summary>
	/// Statics keep their values across scene loads, so every per-race field is reset here before
	/// the first Update. Restoring timeScale undoes a pause that Update set in the previous race.
	/// </summary>
	void Start ()
	{
		if(soundOn == 1) carAudio.SetActive(true);
		else carAudio.SetActive(false);
		otschetStarta = 5f;
		vremiaZaezdaSs = 0f;
		vremiaZaezdaSd = 0f;
		vremiaZaezda = 0;
		bonusCoins = 0;
		speedCoins = 0;
		recordCoins = 0;
		flagAvaria = 0;
		flagFinish = false;
		flagExit = false;
		timeZastrial = 0f;
		Time.timeScale = 1f;
		
		// Setup 1 shows WaterDen, SvetSolnca, Solnce, fog and the MatNebo1 skybox, hides CarFars,
		// SvetStart and SvetFinish, and uses a white cabin light and PriborDen. The other setup
		// swaps each of these, dims ambient light and uses a stronger blue-tinted cabin light.
		if(vremiaSutok == 1){
			WaterDen.SetActive(true);
			WaterNoch.SetActive(false);
			CarFars.SetActive(false);
			RenderSettings.skybox = MatNebo1;
			RenderSettings.ambientLight = new Color(0.3f, 0.3f, 0.3f);
			RenderSettings.fog = true;
			SvetSolnca.SetActive(true);
			Solnce.SetActive(true);
			SvetKabina.GetComponent<Light>().color = new Color(1f, 1f, 1f);
			SvetKabina.GetComponent<Light>().intensity = 3f;
			PriborInd.GetComponent<Renderer>().material = PriborDen;
			PriborScor.GetComponent<Renderer>().material = PriborDen;
			PriborTem.GetComponent<Renderer>().material = PriborDen;
			PriborTah.GetComponent<Renderer>().material = PriborDen;
			StrelkaScor.GetComponent<Renderer>().material = PriborDen;
			StrelkaTah.GetComponent<Renderer>().material = PriborDen;
			SvetStart.SetActive(false);
			SvetFinish.SetActive(false);
		}
		else {
			WaterDen.SetActive(false);
			WaterNoch.SetActive(true);
			CarFars.SetActive(true);
			RenderSettings.skybox = MatNebo2;
			RenderSettings.ambientLight = new Color(0.09f,0.09f, 0.1f);
			RenderSettings.fog = false;
			SvetSolnca.SetActive(false);
			Solnce.SetActive(false);
			SvetKabina.GetComponent<Light>().color = new Color(0.196f,0.392f,0.8f);
			SvetKabina.GetComponent<Light>().intensity = 5f;
			PriborInd.GetComponent<Renderer>().material = PriborNoch;
			PriborScor.GetComponent<Renderer>().material = PriborNoch;
			PriborTem.GetComponent<Renderer>().material = PriborNoch;
			PriborTah.GetComponent<Renderer>().material = PriborNoch;
			StrelkaScor.GetComponent<Renderer>().material = PriborNoch;
			StrelkaTah.GetComponent<Renderer>().material = PriborNoch;
			SvetStart.SetActive(true);
			SvetFinish.SetActive(true);
		}

		// 0 hides all four objects, 1 shows all but scals, 2 shows all four; any other value
		// leaves them as placed in the scene.
		if(sceneDetail == 0)
		{
			Palms.SetActive(false);
			fonPalms.SetActive(false);
			vetriak.SetActive(false);
			scals.SetActive(false);
		}
		else if(sceneDetail == 1)
		{
			Palms.SetActive(true);
			fonPalms.SetActive(true);
			vetriak.SetActive(true);
			scals.SetActive(false);
		}
		else if(sceneDetail == 2)
		{
			fonPalms.SetActive(true);
			Palms.SetActive(true);
			vetriak.SetActive(true);
			scals.SetActive(true);
		}
	}

	void Update ()
	{
		rejimCamera =  (int)VehicleCameraController.mode;
		
		// Both timers use scaled time, so they stop while timeScale is 0. Example: after 12.34 s
		// the timer gives vremiaZaezdaSd 123.4 and vremiaZaezda 123.
		if ( otschetStarta > 0)otschetStarta -= 1 * Time.deltaTime;
		else if(flagFinish == false)
		{
			otschetStarta = 0;
			vremiaZaezdaSs += 1 * Time.deltaTime;
			vremiaZaezdaSd = vremiaZaezdaSs * 10;
			vremiaZaezda = Mathf.FloorToInt(vremiaZaezdaSd);
		}

		carSpeedC = Mathf.RoundToInt(carSpeedD);

		// The two height checks run in order, so a car going from above 0.5 to below -60 within
		// one frame moves flagAvaria from 0 to 2 in that frame. Each check fires once: the first
		// silences carAudio and plays vspleskSound if sound is on, the second pauses the game.
		car_Y = car.transform.position.y;
		if(car_Y <= 0.5f && flagFinish == false && flagAvaria == 0)
		{
			flagAvaria = 1;
			carAudio.SetActive(false);
			if(soundOn == 1)GetComponent<AudioSource>().PlayOneShot(vspleskSound,1F);
		}
		if(car_Y < -60f && flagFinish == false && flagAvaria != 2)
		{
			Time.timeScale = 0;
			flagAvaria = 2;
		}
		
		// GetKey is true while the key is held, but flagExit makes this run once; it is skipped
		// after flagAvaria changes or a finish.
		if(flagAvaria == 0 && flagFinish == false && flagExit == false && Input.GetKey(KeyCode.Escape))
		{
			flagExit = true;
			carAudio.SetActive(false);
			Time.timeScale = 0;
		}
		// If gaz_Nagat is false the timer keeps its value rather than resetting.
		if (otschetStarta == 0  && flagAvaria == 0 && flagFinish == false	&& flagExit == false && CarControl.gaz_Nagat == true)
		{
			if (carSpeedC == 0)timeZastrial += 1 * Time.deltaTime;
			else timeZastrial = 0f;
		}
	}
}
