/*
 * Holds the game's saved progress and settings as static fields and keeps them in step with
 * PlayerPrefs, using each field's own name as its key. Awake records the system language and calls
 * LoadDannie, which reads every stored value and writes a default for any key that is missing.
 * Changes reach the stored values through pending fields (dobAllCoins, rejimCameraNew,
 * flagPovrejdenNew and the rekordTrackNew fields) and through the saveDan and loadDan flags.
 * Update folds the pending values into the stored ones, then saves and reloads, in that order.
 * SaveDannie writes back the same set of keys that LoadDannie reads.
 */
using UnityEngine;

/// <summary>
/// All game state lives in public static fields, so any script can read or set it without a
/// reference to this component. The component only supplies the Unity callbacks that load, merge
/// and save that state. If more than one BasicModule is active, each runs Update, and whichever
/// runs first in a frame consumes the pending values and flags.
/// </summary>
[System.Serializable]
public class BasicModule : MonoBehaviour {


	/// <summary>
	/// Request flag polled by Update. Setting it makes the next Update clear it and call SaveDannie
	/// once, so several changes in the same frame cost a single write. Update also sets it itself
	/// whenever it applies a pending value.
	/// </summary>
	[System.NonSerialized]
	static public bool saveDan;
	/// <summary>
	/// Request flag polled by Update after the save check. When it is set, Update clears it and
	/// calls LoadDannie, replacing the in-memory values with what PlayerPrefs holds.
	/// </summary>
	[System.NonSerialized]
	static public bool loadDan;

	/// <summary>
	/// Set by Update when Escape is pressed. Nothing in this class clears it, so once set it stays
	/// true unless it is assigned elsewhere.
	/// </summary>
	[System.NonSerialized]
	static public bool flagExitGame;
	[System.NonSerialized]
	public static bool Internet;
	public AudioClip coinsSound;
	float zadInternet = 9;
	/// <summary>
	/// Filled in Awake with the name of Application.systemLanguage, for example "English", before
	/// any data is loaded.
	/// </summary>
	[System.NonSerialized]
	static public string Lanquage = "";

	//Pokupki
	[System.NonSerialized]
	static public bool okPokupkaMotor;
	[System.NonSerialized]
	static public bool okPokupkaShina;
	[System.NonSerialized]
	static public bool okPokupkaPodves;
	[System.NonSerialized]
	static public bool okPokupkaTormoz;
	/// <summary>
	/// Derived rather than stored: LoadDannie sets it true exactly when the loaded vibranTrack
	/// equals 1, and SaveDannie never writes it.
	/// </summary>
	[System.NonSerialized]
	static public bool infoTrack;
	
	[System.NonSerialized]
	static public bool moneyOk;

	[System.NonSerialized]
	static public bool okRepear;
	/// <summary>
	/// Pending coin amount. Update adds it to credit when it is positive and resets it to 0, so
	/// credit 300 with dobAllCoins 50 becomes credit 350 and triggers a save. A zero or negative
	/// value is left in place and not applied.
	/// </summary>
	[System.NonSerialized]
	static public int dobAllCoins;
	/// <summary>
	/// Coin balance, stored under the key "credit" and set to 0 when no saved value exists.
	/// </summary>
	[System.NonSerialized]
	static public  int credit;
	[System.NonSerialized]
	static public int vibrationUdar;

	/// <summary>
	/// Persisted under "rejimCamera", and set to 0 when that key is missing.
	/// </summary>
	[System.NonSerialized]
	static public int rejimCamera;
	/// <summary>
	/// The requested camera mode, -1 while none is requested. Update copies a requested mode into
	/// rejimCamera and saves when the two differ.
	/// </summary>
	[System.NonSerialized]
	static public int rejimCameraNew = -1;
	/// <summary>
	/// Persisted under "flagPovrejden" with a default of 0. Update only ever raises it, copying
	/// flagPovrejdenNew when that value is larger.
	/// </summary>
	[System.NonSerialized]
	static public int flagPovrejden;
	/// <summary>
	/// Pending value for flagPovrejden. Because Update applies it only when it is greater, lowering
	/// it never lowers the stored value. LoadDannie zeroes it only when the "flagPovrejden" key is
	/// missing.
	/// </summary>
	[System.NonSerialized]
	static public int flagPovrejdenNew;
	//Tseni motori
	[System.NonSerialized]
	static public int cenaMotor1 = 500;
	/// <summary>
	/// The cenaMotor, cenaShina, cenaPodves, cenaTormoz and cenaTrack tables, from cenaMotor1 above
	/// to cenaTrack20 below, are plain initial values. Neither LoadDannie nor SaveDannie reads or
	/// writes them, so they start from these numbers whenever the static fields are initialised.
	/// </summary>
	[System.NonSerialized]
	static public int cenaMotor2 = 800;
	[System.NonSerialized]
	static public int cenaMotor3 = 950;
	[System.NonSerialized]
	static public int cenaMotor4 = 1200;
	[System.NonSerialized]
	static public int cenaMotor5 = 1550;
	[System.NonSerialized]
	static public int cenaMotor6 = 2100;
	[System.NonSerialized]
	static public int cenaMotor7 = 2950;
	[System.NonSerialized]
	static public int cenaMotor8 = 4250;
	//Tseni shina
	[System.NonSerialized]
	static public int cenaShina1 = 100;
	[System.NonSerialized]
	static public int cenaShina2 = 500;
	[System.NonSerialized]
	static public int cenaShina3 = 600;
	[System.NonSerialized]
	static public int cenaShina4 = 800;
	[System.NonSerialized]
	static public int cenaShina5 = 1100;
	[System.NonSerialized]
	static public int cenaShina6 = 1550;
	[System.NonSerialized]
	static public int cenaShina7 = 2150;
	[System.NonSerialized]
	static public int cenaShina8 = 3100;
	//Tseni podves
	[System.NonSerialized]
	static public int cenaPodves1 = 500;
	[System.NonSerialized]
	static public int cenaPodves2 = 600;
	[System.NonSerialized]
	static public int cenaPodves3 = 750;
	[System.NonSerialized]
	static public int cenaPodves4 = 1000;
	[System.NonSerialized]
	static public int cenaPodves5 = 1350;
	[System.NonSerialized]
	static public int cenaPodves6 = 1900;
	[System.NonSerialized]
	static public int cenaPodves7 = 2750;
	[System.NonSerialized]
	static public int cenaPodves8 = 3450;
	//Tseni tormoz
	[System.NonSerialized]
	static public int cenaTormoz1 = 100;
	[System.NonSerialized]
	static public int cenaTormoz2 = 400;
	[System.NonSerialized]
	static public int cenaTormoz3 = 500;
	[System.NonSerialized]
	static public int cenaTormoz4 = 650;
	[System.NonSerialized]
	static public int cenaTormoz5 = 850;
	[System.NonSerialized]
	static public int cenaTormoz6 = 1150;
	[System.NonSerialized]
	static public int cenaTormoz7 = 1600;
	[System.NonSerialized]
	static public int cenaTormoz8 = 2300;
	//Tseni tracks
	[System.NonSerialized]
	static public int cenaTrack1 = 1000;
	[System.NonSerialized]
	static public int cenaTrack2 = 1500;
	[System.NonSerialized]
	static public int cenaTrack3 = 2100;
	[System.NonSerialized]
	static public int cenaTrack4 = 2950;
	[System.NonSerialized]
	static public int cenaTrack5 = 4000;
	[System.NonSerialized]
	static public int cenaTrack6 = 5000;
	[System.NonSerialized]
	static public int cenaTrack7 = 6350;
	[System.NonSerialized]
	static public int cenaTrack8 = 7800;
	[System.NonSerialized]
	static public int cenaTrack9 = 9250;
	[System.NonSerialized]
	static public int cenaTrack10 = 9850;
	[System.NonSerialized]
	static public int cenaTrack11 = 10400;
	[System.NonSerialized]
	static public int cenaTrack12 = 10900;
	[System.NonSerialized]
	static public int cenaTrack13 = 11350;
	[System.NonSerialized]
	static public int cenaTrack14 = 11750;
	[System.NonSerialized]
	static public int cenaTrack15 = 12100;
	[System.NonSerialized]
	static public int cenaTrack16 = 12400;
	[System.NonSerialized]
	static public int cenaTrack17 = 12650;
	[System.NonSerialized]
	static public int cenaTrack18 = 12900;
	[System.NonSerialized]
	static public int cenaTrack19 = 13150;
	[System.NonSerialized]
	static public int cenaTrack20 = 13400;

	//Settings
	[System.NonSerialized]
	static public int sceneDetail = 2;
	/// <summary>
	/// Of the settings, soundOn, vidMeny and vremiaSutok are persisted under their own names with a
	/// default of 1. sceneDetail above is not stored and keeps its initial value 2 unless it is
	/// assigned elsewhere.
	/// </summary>
	[System.NonSerialized]
	static public int soundOn = 1;
	[System.NonSerialized]
	static public int vidMeny = 1;
	/// <summary>
	/// Selects where Update files pending record times. A value of 1 sends them to the rekordTrack
	/// set and 2 to the rekordTrackN set. With any other value the pending times wait untouched.
	/// </summary>
	[System.NonSerialized]
	static public int vremiaSutok = 1;
	//Kuplen
	[System.NonSerialized]
	static public int kuplenMotor = 1;
	/// <summary>
	/// kuplenMotor above through kuplenTormoz start at 1. Of the kuplenTrack fields, only
	/// kuplenTrack1 starts at 1 and the rest at 0. LoadDannie uses the same defaults when a key is
	/// missing.
	/// </summary>
	[System.NonSerialized]
	static public int kuplenShina = 1;
	[System.NonSerialized]
	static public int kuplenPodves = 1;
	[System.NonSerialized]
	static public int kuplenTormoz = 1;
	[System.NonSerialized]
	static public int kuplenTrack1 = 1;
	[System.NonSerialized]
	static public int kuplenTrack2;
	[System.NonSerialized]
	static public int kuplenTrack3;
	[System.NonSerialized]
	static public int kuplenTrack4;
	[System.NonSerialized]
	static public int kuplenTrack5;
	[System.NonSerialized]
	static public int kuplenTrack6;
	[System.NonSerialized]
	static public int kuplenTrack7;
	[System.NonSerialized]
	static public int kuplenTrack8;
	[System.NonSerialized]
	static public int kuplenTrack9;
	[System.NonSerialized]
	static public int kuplenTrack10;
	[System.NonSerialized]
	static public int kuplenTrack11;
	[System.NonSerialized]
	static public int kuplenTrack12;
	[System.NonSerialized]
	static public int kuplenTrack13;
	[System.NonSerialized]
	static public int kuplenTrack14;
	[System.NonSerialized]
	static public int kuplenTrack15;
	[System.NonSerialized]
	static public int kuplenTrack16;
	[System.NonSerialized]
	static public int kuplenTrack17;
	[System.NonSerialized]
	static public int kuplenTrack18;
	[System.NonSerialized]
	static public int kuplenTrack19;
	[System.NonSerialized]
	static public int kuplenTrack20;
	


	//Podkluchen
	[System.NonSerialized]
	static public int vibranMotor = 1;
	/// <summary>
	/// vibranMotor above through vibranTrack are stored under their own names and default to 1.
	/// Loading vibranTrack also sets infoTrack.
	/// </summary>
	[System.NonSerialized]
	static public int vibranShina = 1;
	[System.NonSerialized]
	static public int vibranPodves = 1;
	[System.NonSerialized]
	static public int vibranTormoz = 1;
	[System.NonSerialized]
	static public int vibranTrack = 1;
	
	//Rekordi KDAY
	[System.NonSerialized]
	static public int rekordTrack1 = 100000;
	/// <summary>
	/// rekordTrack1 above through rekordTrack20 are the stored times used when vremiaSutok is 1.
	/// The value 100000 is both the field initialiser and the default that LoadDannie writes for a
	/// missing key.
	/// </summary>
	[System.NonSerialized]
	static public int rekordTrack2 = 100000;
	[System.NonSerialized]
	static public int rekordTrack3 = 100000;
	[System.NonSerialized]
	static public int rekordTrack4 = 100000;
	[System.NonSerialized]
	static public int rekordTrack5 = 100000;
	[System.NonSerialized]
	static public int rekordTrack6 = 100000;
	[System.NonSerialized]
	static public int rekordTrack7 = 100000;
	[System.NonSerialized]
	static public int rekordTrack8 = 100000;
	[System.NonSerialized]
	static public int rekordTrack9 = 100000;
	[System.NonSerialized]
	static public int rekordTrack10 = 100000;
	[System.NonSerialized]
	static public int rekordTrack11 = 100000;
	[System.NonSerialized]
	static public int rekordTrack12 = 100000;
	[System.NonSerialized]
	static public int rekordTrack13 = 100000;
	[System.NonSerialized]
	static public int rekordTrack14 = 100000;
	[System.NonSerialized]
	static public int rekordTrack15 = 100000;
	[System.NonSerialized]
	static public int rekordTrack16 = 100000;
	[System.NonSerialized]
	static public int rekordTrack17 = 100000;
	[System.NonSerialized]
	static public int rekordTrack18 = 100000;
	[System.NonSerialized]
	static public int rekordTrack19 = 100000;
	[System.NonSerialized]
	static public int rekordTrack20 = 100000;
	/// <summary>
	/// rekordTrackNew1 through rekordTrackNew20 give one pending slot per track, shared by both
	/// record sets, where 0 means nothing is pending. Update moves a positive value into
	/// rekordTrack or rekordTrackN, depending on vremiaSutok, and then resets the slot to 0. These
	/// slots are never saved, so a pending time that has not yet been applied does not survive a
	/// restart.
	/// </summary>
	[System.NonSerialized]
	static public int rekordTrackNew1;
	[System.NonSerialized]
	static public int rekordTrackNew2;
	[System.NonSerialized]
	static public int rekordTrackNew3;
	[System.NonSerialized]
	static public int rekordTrackNew4;
	[System.NonSerialized]
	static public int rekordTrackNew5;
	[System.NonSerialized]
	static public int rekordTrackNew6;
	[System.NonSerialized]
	static public int rekordTrackNew7;
	[System.NonSerialized]
	static public int rekordTrackNew8;
	[System.NonSerialized]
	static public int rekordTrackNew9;
	[System.NonSerialized]
	static public int rekordTrackNew10;
	[System.NonSerialized]
	static public int rekordTrackNew11;
	[System.NonSerialized]
	static public int rekordTrackNew12;
	[System.NonSerialized]
	static public int rekordTrackNew13;
	[System.NonSerialized]
	static public int rekordTrackNew14;
	[System.NonSerialized]
	static public int rekordTrackNew15;
	[System.NonSerialized]
	static public int rekordTrackNew16;
	[System.NonSerialized]
	static public int rekordTrackNew17;
	[System.NonSerialized]
	static public int rekordTrackNew18;
	[System.NonSerialized]
	static public int rekordTrackNew19;
	[System.NonSerialized]
	static public int rekordTrackNew20;
	//Rekordi NOC'
	[System.NonSerialized]
	static public int rekordTrackN1 = 100000;
	/// <summary>
	/// rekordTrackN1 above through rekordTrackN20 are the stored times used when vremiaSutok is 2.
	/// They share the 100000 default of the other set and are keyed by their field names.
	/// </summary>
	[System.NonSerialized]
	static public int rekordTrackN2 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN3 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN4 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN5 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN6 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN7 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN8 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN9 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN10 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN11 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN12 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN13 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN14 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN15 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN16 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN17 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN18 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN19 = 100000;
	[System.NonSerialized]
	static public int rekordTrackN20 = 100000;
	
	

	/// <summary>
	/// Runs before the Start of any object in the scene, so the static fields already hold saved
	/// values when other scripts' Start methods read them. The language is captured first, though
	/// LoadDannie does not depend on it.
	/// </summary>
	void Awake () {
		Lanquage = Application.systemLanguage.ToString();
		LoadDannie();
	}
	
	/// <summary>
	/// Sets zadInternet to 9 and restores Time.timeScale to 1. Time.timeScale is global and
	/// survives scene loads, so this undoes any pause that was in effect before this component
	/// started.
	/// </summary>
	void Start() {
		zadInternet = 9;
		Time.timeScale = 1;
	}
	
	/// <summary>
	/// Each frame, merges pending values into the stored fields, notes the Escape key, and then
	/// handles save and load requests. Every merge step sets saveDan, so an applied change is
	/// written within the same frame.
	/// </summary>
	void Update () {
		// Only positive amounts are applied. The pending amount is cleared so that it is added
		// once rather than every frame.
		if(dobAllCoins > 0) {
			credit += dobAllCoins;
			dobAllCoins = 0;
			saveDan = true;
		}

		// rejimCameraNew is not reset after use, so while it holds a mode, any direct change to
		// rejimCamera is undone on the next frame. The inequality test keeps this from triggering
		// a save every frame.
		if(rejimCameraNew >= 0 && rejimCamera != rejimCameraNew) {
			rejimCamera = rejimCameraNew;
			saveDan = true;
		}
		// The test is strictly greater: with flagPovrejden at 1, a pending 0 or 1 changes nothing,
		// while a pending 2 is applied and saved.
		if(flagPovrejdenNew > flagPovrejden) {
			flagPovrejden = flagPovrejdenNew;
			saveDan = true;
		}

		// First record set. Each positive pending time replaces the matching rekordTrack value
		// without being compared to the old one, and the slot is then zeroed so it is applied only
		// once. For example, rekordTrackNew3 = 4520 makes rekordTrack3 4520 and rekordTrackNew3 0.
		if(vremiaSutok == 1) {
			if(rekordTrackNew1 > 0) {
				rekordTrack1 = rekordTrackNew1;
				rekordTrackNew1 = 0;
				saveDan = true;
			}
			if(rekordTrackNew2 > 0) {
				rekordTrack2 = rekordTrackNew2;
				rekordTrackNew2 = 0;
				saveDan = true;
			}
			if(rekordTrackNew3 > 0) {
				rekordTrack3 = rekordTrackNew3;
				rekordTrackNew3 = 0;
				saveDan = true;
			}
			if(rekordTrackNew4 > 0) {
				rekordTrack4 = rekordTrackNew4;
				rekordTrackNew4 = 0;
				saveDan = true;
			}
			if(rekordTrackNew5 > 0) {
				rekordTrack5 = rekordTrackNew5;
				rekordTrackNew5 = 0;
				saveDan = true;
			}
			if(rekordTrackNew6 > 0) {
				rekordTrack6 = rekordTrackNew6;
				rekordTrackNew6 = 0;
				saveDan = true;
			}
			if(rekordTrackNew7 > 0) {
				rekordTrack7 = rekordTrackNew7;
				rekordTrackNew7 = 0;
				saveDan = true;
			}
			if(rekordTrackNew8 > 0) {
				rekordTrack8 = rekordTrackNew8;
				rekordTrackNew8 = 0;
				saveDan = true;
			}
			if(rekordTrackNew9 > 0) {
				rekordTrack9 = rekordTrackNew9;
				rekordTrackNew9 = 0;
				saveDan = true;
			}
			if(rekordTrackNew10 > 0) {
				rekordTrack10 = rekordTrackNew10;
				rekordTrackNew10 = 0;
				saveDan = true;
			}
			if(rekordTrackNew11 > 0) {
				rekordTrack11 = rekordTrackNew11;
				rekordTrackNew11 = 0;
				saveDan = true;
			}
			if(rekordTrackNew12 > 0) {
				rekordTrack12 = rekordTrackNew12;
				rekordTrackNew12 = 0;
				saveDan = true;
			}
			if(rekordTrackNew13 > 0) {
				rekordTrack13 = rekordTrackNew13;
				rekordTrackNew13 = 0;
				saveDan = true;
			}
			if(rekordTrackNew14 > 0) {
				rekordTrack14 = rekordTrackNew14;
				rekordTrackNew14 = 0;
				saveDan = true;
			}
			if(rekordTrackNew15 > 0) {
				rekordTrack15 = rekordTrackNew15;
				rekordTrackNew15 = 0;
				saveDan = true;
			}
			if(rekordTrackNew16 > 0) {
				rekordTrack16 = rekordTrackNew16;
				rekordTrackNew16 = 0;
				saveDan = true;
			}
			if(rekordTrackNew17 > 0) {
				rekordTrack17 = rekordTrackNew17;
				rekordTrackNew17 = 0;
				saveDan = true;
			}
			if(rekordTrackNew18 > 0) {
				rekordTrack18 = rekordTrackNew18;
				rekordTrackNew18 = 0;
				saveDan = true;
			}
			if(rekordTrackNew19 > 0) {
				rekordTrack19 = rekordTrackNew19;
				rekordTrackNew19 = 0;
				saveDan = true;
			}
			if(rekordTrackNew20 > 0) {
				rekordTrack20 = rekordTrackNew20;
				rekordTrackNew20 = 0;
				saveDan = true;
			}
		}
		// Same move for vremiaSutok 2, targeting the rekordTrackN fields. At most one of the two
		// blocks runs in a frame, since vremiaSutok cannot equal both 1 and 2 and neither block
		// changes it.
		if(vremiaSutok == 2) {
			if(rekordTrackNew1 > 0) {
				rekordTrackN1 = rekordTrackNew1;
				rekordTrackNew1 = 0;
				saveDan = true;
			}
			if(rekordTrackNew2 > 0) {
				rekordTrackN2 = rekordTrackNew2;
				rekordTrackNew2 = 0;
				saveDan = true;
			}
			if(rekordTrackNew3 > 0) {
				rekordTrackN3 = rekordTrackNew3;
				rekordTrackNew3 = 0;
				saveDan = true;
			}
			if(rekordTrackNew4 > 0) {
				rekordTrackN4 = rekordTrackNew4;
				rekordTrackNew4 = 0;
				saveDan = true;
			}
			if(rekordTrackNew5 > 0) {
				rekordTrackN5 = rekordTrackNew5;
				rekordTrackNew5 = 0;
				saveDan = true;
			}
			if(rekordTrackNew6 > 0) {
				rekordTrackN6 = rekordTrackNew6;
				rekordTrackNew6 = 0;
				saveDan = true;
			}
			if(rekordTrackNew7 > 0) {
				rekordTrackN7 = rekordTrackNew7;
				rekordTrackNew7 = 0;
				saveDan = true;
			}
			if(rekordTrackNew8 > 0) {
				rekordTrackN8 = rekordTrackNew8;
				rekordTrackNew8 = 0;
				saveDan = true;
			}
			if(rekordTrackNew9 > 0) {
				rekordTrackN9 = rekordTrackNew9;
				rekordTrackNew9 = 0;
				saveDan = true;
			}
			if(rekordTrackNew10 > 0) {
				rekordTrackN10 = rekordTrackNew10;
				rekordTrackNew10 = 0;
				saveDan = true;
			}
			if(rekordTrackNew11 > 0) {
				rekordTrackN11 = rekordTrackNew11;
				rekordTrackNew11 = 0;
				saveDan = true;
			}
			if(rekordTrackNew12 > 0) {
				rekordTrackN12 = rekordTrackNew12;
				rekordTrackNew12 = 0;
				saveDan = true;
			}
			if(rekordTrackNew13 > 0) {
				rekordTrackN13 = rekordTrackNew13;
				rekordTrackNew13 = 0;
				saveDan = true;
			}
			if(rekordTrackNew14 > 0) {
				rekordTrackN14 = rekordTrackNew14;
				rekordTrackNew14 = 0;
				saveDan = true;
			}
			if(rekordTrackNew15 > 0) {
				rekordTrackN15 = rekordTrackNew15;
				rekordTrackNew15 = 0;
				saveDan = true;
			}
			if(rekordTrackNew16 > 0) {
				rekordTrackN16 = rekordTrackNew16;
				rekordTrackNew16 = 0;
				saveDan = true;
			}
			if(rekordTrackNew17 > 0) {
				rekordTrackN17 = rekordTrackNew17;
				rekordTrackNew17 = 0;
				saveDan = true;
			}
			if(rekordTrackNew18 > 0) {
				rekordTrackN18 = rekordTrackNew18;
				rekordTrackNew18 = 0;
				saveDan = true;
			}
			if(rekordTrackNew19 > 0) {
				rekordTrackN19 = rekordTrackNew19;
				rekordTrackNew19 = 0;
				saveDan = true;
			}
			if(rekordTrackNew20 > 0) {
				rekordTrackN20 = rekordTrackNew20;
				rekordTrackNew20 = 0;
				saveDan = true;
			}
		}

		// GetKeyDown is true only in the frame the key goes down, so holding Escape sets the flag
		// once. On Android the back button also reports as Escape.
		if(Input.GetKeyDown(KeyCode.Escape)) flagExitGame = true;
		
		// Saving comes before loading. If both flags are set in one frame, the merged values are
		// written first, so the reload returns them instead of discarding them.
		if(saveDan) {
			// Cleared before the call, so a single request triggers exactly one save.
			saveDan = false;
			SaveDannie();
		}
		// Loading replaces credit, settings, parts and records with stored values. It leaves
		// pending fields such as dobAllCoins and rekordTrackNew untouched, so those are still
		// applied on later frames.
		if(loadDan) {
			loadDan = false;
			LoadDannie();
		}


	}



	/// <summary>
	/// Reads every persisted field from PlayerPrefs. Each key follows one pattern: if it is
	/// present, its stored integer is used; otherwise the field gets a fixed default and that
	/// default is written back, so after the first call every key exists. The writes use SetInt
	/// only, with no PlayerPrefs.Save here; Unity flushes preferences to disk on a normal quit.
	/// Because the method is virtual, a subclass can replace or extend what is loaded.
	/// </summary>
	public virtual void LoadDannie() {
		// A fresh install starts with 0 coins.
		if(PlayerPrefs.HasKey("credit")) credit = PlayerPrefs.GetInt("credit");
		else {
			credit = 0;
			PlayerPrefs.SetInt("credit",credit);
		}

		// The default of 1 makes Update file new records into the rekordTrack set.
		if(PlayerPrefs.HasKey("vremiaSutok")) vremiaSutok = PlayerPrefs.GetInt("vremiaSutok");
		else {
			vremiaSutok = 1;
			PlayerPrefs.SetInt("vremiaSutok",vremiaSutok);
		}
		
		if(PlayerPrefs.HasKey("soundOn")) soundOn = PlayerPrefs.GetInt("soundOn");
		else {
			soundOn = 1;
			PlayerPrefs.SetInt("soundOn",soundOn);
		}		
		if(PlayerPrefs.HasKey("vidMeny")) vidMeny = PlayerPrefs.GetInt("vidMeny");
		else {
			vidMeny = 1;
			PlayerPrefs.SetInt("vidMeny",vidMeny);
		}

		// The camera mode defaults to 0, unlike most other settings here, which default to 1.
		if(PlayerPrefs.HasKey("rejimCamera")) rejimCamera = PlayerPrefs.GetInt("rejimCamera");
		else {
			rejimCamera = 0;
			PlayerPrefs.SetInt("rejimCamera",rejimCamera);
		}
		// When the key exists, flagPovrejdenNew is not touched, so a larger pending value from
		// before the load is still applied by Update.
		if(PlayerPrefs.HasKey("flagPovrejden")) flagPovrejden = PlayerPrefs.GetInt("flagPovrejden");
		else {
			flagPovrejden = 0;
			// Clearing the pending value here keeps Update from immediately raising the fresh
			// default.
			flagPovrejdenNew = 0;
			PlayerPrefs.SetInt("flagPovrejden",flagPovrejden);
		}

		//kuplen
		if(PlayerPrefs.HasKey("kuplenMotor")) kuplenMotor = PlayerPrefs.GetInt("kuplenMotor");
		else {
			// Missing part keys start at 1, matching the field initialisers.
			kuplenMotor = 1;
			PlayerPrefs.SetInt("kuplenMotor",kuplenMotor);
		}
		if(PlayerPrefs.HasKey("kuplenShina")) kuplenShina = PlayerPrefs.GetInt("kuplenShina");
		else {
			kuplenShina = 1;
			PlayerPrefs.SetInt("kuplenShina",kuplenShina);
		}
		if(PlayerPrefs.HasKey("kuplenPodves")) kuplenPodves = PlayerPrefs.GetInt("kuplenPodves");
		else {
			kuplenPodves = 1;
			PlayerPrefs.SetInt("kuplenPodves",kuplenPodves);
		}
		if(PlayerPrefs.HasKey("kuplenTormoz")) kuplenTormoz = PlayerPrefs.GetInt("kuplenTormoz");
		else {
			kuplenTormoz = 1;
			PlayerPrefs.SetInt("kuplenTormoz",kuplenTormoz);
		}

		// kuplenTrack1 defaults to 1 while kuplenTrack2 to kuplenTrack20 default to 0, so a new
		// save starts with only the first track value set.
		if(PlayerPrefs.HasKey("kuplenTrack1")) kuplenTrack1 = PlayerPrefs.GetInt("kuplenTrack1");
		else {
			kuplenTrack1 = 1;
			PlayerPrefs.SetInt("kuplenTrack1",kuplenTrack1);
		}

		if(PlayerPrefs.HasKey("kuplenTrack2")) kuplenTrack2 = PlayerPrefs.GetInt("kuplenTrack2");
		else {
			kuplenTrack2 = 0;
			PlayerPrefs.SetInt("kuplenTrack2",kuplenTrack2);
		}
		if(PlayerPrefs.HasKey("kuplenTrack3")) kuplenTrack3 = PlayerPrefs.GetInt("kuplenTrack3");
		else {
			kuplenTrack3 = 0;
			PlayerPrefs.SetInt("kuplenTrack3",kuplenTrack3);
		}
		if(PlayerPrefs.HasKey("kuplenTrack4")) kuplenTrack4 = PlayerPrefs.GetInt("kuplenTrack4");
		else {
			kuplenTrack4 = 0;
			PlayerPrefs.SetInt("kuplenTrack4",kuplenTrack4);
		}
		if(PlayerPrefs.HasKey("kuplenTrack5")) kuplenTrack5 = PlayerPrefs.GetInt("kuplenTrack5");
		else {
			kuplenTrack5 = 0;
			PlayerPrefs.SetInt("kuplenTrack5",kuplenTrack5);
		}
		if(PlayerPrefs.HasKey("kuplenTrack6")) kuplenTrack6 = PlayerPrefs.GetInt("kuplenTrack6");
		else {
			kuplenTrack6 = 0;
			PlayerPrefs.SetInt("kuplenTrack6",kuplenTrack6);
		}
		if(PlayerPrefs.HasKey("kuplenTrack7")) kuplenTrack7 = PlayerPrefs.GetInt("kuplenTrack7");
		else {
			kuplenTrack7 = 0;
			PlayerPrefs.SetInt("kuplenTrack7",kuplenTrack7);
		}
		if(PlayerPrefs.HasKey("kuplenTrack8")) kuplenTrack8 = PlayerPrefs.GetInt("kuplenTrack8");
		else {
			kuplenTrack8 = 0;
			PlayerPrefs.SetInt("kuplenTrack8",kuplenTrack8);
		}
		if(PlayerPrefs.HasKey("kuplenTrack9")) kuplenTrack9 = PlayerPrefs.GetInt("kuplenTrack9");
		else {
			kuplenTrack9 = 0;
			PlayerPrefs.SetInt("kuplenTrack9",kuplenTrack9);
		}
		if(PlayerPrefs.HasKey("kuplenTrack10")) kuplenTrack10 = PlayerPrefs.GetInt("kuplenTrack10");
		else {
			kuplenTrack10 = 0;
			PlayerPrefs.SetInt("kuplenTrack10",kuplenTrack10);
		}
		if(PlayerPrefs.HasKey("kuplenTrack11")) kuplenTrack11 = PlayerPrefs.GetInt("kuplenTrack11");
		else {
			kuplenTrack11 = 0;
			PlayerPrefs.SetInt("kuplenTrack11",kuplenTrack11);
		}
		if(PlayerPrefs.HasKey("kuplenTrack12")) kuplenTrack12 = PlayerPrefs.GetInt("kuplenTrack12");
		else {
			kuplenTrack12 = 0;
			PlayerPrefs.SetInt("kuplenTrack12",kuplenTrack12);
		}
		if(PlayerPrefs.HasKey("kuplenTrack13")) kuplenTrack13 = PlayerPrefs.GetInt("kuplenTrack13");
		else {
			kuplenTrack13 = 0;
			PlayerPrefs.SetInt("kuplenTrack13",kuplenTrack13);
		}
		if(PlayerPrefs.HasKey("kuplenTrack14")) kuplenTrack14 = PlayerPrefs.GetInt("kuplenTrack14");
		else {
			kuplenTrack14 = 0;
			PlayerPrefs.SetInt("kuplenTrack14",kuplenTrack14);
		}
		if(PlayerPrefs.HasKey("kuplenTrack15")) kuplenTrack15 = PlayerPrefs.GetInt("kuplenTrack15");
		else {
			kuplenTrack15 = 0;
			PlayerPrefs.SetInt("kuplenTrack15",kuplenTrack15);
		}
		if(PlayerPrefs.HasKey("kuplenTrack16")) kuplenTrack16 = PlayerPrefs.GetInt("kuplenTrack16");
		else {
			kuplenTrack16 = 0;
			PlayerPrefs.SetInt("kuplenTrack16",kuplenTrack16);
		}
		if(PlayerPrefs.HasKey("kuplenTrack17")) kuplenTrack17 = PlayerPrefs.GetInt("kuplenTrack17");
		else {
			kuplenTrack17 = 0;
			PlayerPrefs.SetInt("kuplenTrack17",kuplenTrack17);
		}
		if(PlayerPrefs.HasKey("kuplenTrack18")) kuplenTrack18 = PlayerPrefs.GetInt("kuplenTrack18");
		else {
			kuplenTrack18 = 0;
			PlayerPrefs.SetInt("kuplenTrack18",kuplenTrack18);
		}
		if(PlayerPrefs.HasKey("kuplenTrack19")) kuplenTrack19 = PlayerPrefs.GetInt("kuplenTrack19");
		else {
			kuplenTrack19 = 0;
			PlayerPrefs.SetInt("kuplenTrack19",kuplenTrack19);
		}
		if(PlayerPrefs.HasKey("kuplenTrack20")) kuplenTrack20 = PlayerPrefs.GetInt("kuplenTrack20");
		else {
			kuplenTrack20 = 0;
			PlayerPrefs.SetInt("kuplenTrack20",kuplenTrack20);
		}



		//podkluchen
		if(PlayerPrefs.HasKey("vibranMotor")) vibranMotor = PlayerPrefs.GetInt("vibranMotor");
		else {
			// The vibran defaults of 1 match the field initialisers, so a missing key and a fresh
			// start give the same state.
			vibranMotor = 1;
			PlayerPrefs.SetInt("vibranMotor",vibranMotor);
		}
		if(PlayerPrefs.HasKey("vibranShina")) vibranShina = PlayerPrefs.GetInt("vibranShina");
		else {
			vibranShina = 1;
			PlayerPrefs.SetInt("vibranShina",vibranShina);
		}
		if(PlayerPrefs.HasKey("vibranPodves")) vibranPodves = PlayerPrefs.GetInt("vibranPodves");
		else {
			vibranPodves = 1;
			PlayerPrefs.SetInt("vibranPodves",vibranPodves);
		}
		if(PlayerPrefs.HasKey("vibranTormoz")) vibranTormoz = PlayerPrefs.GetInt("vibranTormoz");
		else {
			vibranTormoz = 1;
			PlayerPrefs.SetInt("vibranTormoz",vibranTormoz);
		}
		// vibranTrack is the only key here with a derived field. infoTrack is recomputed on every
		// load: when the value is read, it is true only for 1 (a stored 3 gives false), and when
		// the value is defaulted, it is true.
		if(PlayerPrefs.HasKey("vibranTrack")) {
			vibranTrack = PlayerPrefs.GetInt("vibranTrack");
			if(vibranTrack == 1) infoTrack = true; else infoTrack = false;
		}
		else {
			vibranTrack = 1;
			infoTrack = true;
			PlayerPrefs.SetInt("vibranTrack",vibranTrack);
		}
		//rekordi
		if(PlayerPrefs.HasKey("rekordTrack1")) rekordTrack1 = PlayerPrefs.GetInt("rekordTrack1");
		else {
			// A missing record is set to 100000, the same value a track holds before any time has
			// been applied to it.
			rekordTrack1 = 100000;
			PlayerPrefs.SetInt("rekordTrack1",rekordTrack1);
		}
		if(PlayerPrefs.HasKey("rekordTrack2")) rekordTrack2 = PlayerPrefs.GetInt("rekordTrack2");
		else {
			rekordTrack2 = 100000;
			PlayerPrefs.SetInt("rekordTrack2",rekordTrack2);
		}
		if(PlayerPrefs.HasKey("rekordTrack3")) rekordTrack3 = PlayerPrefs.GetInt("rekordTrack3");
		else {
			rekordTrack3 = 100000;
			PlayerPrefs.SetInt("rekordTrack3",rekordTrack3);
		}
		if(PlayerPrefs.HasKey("rekordTrack4")) rekordTrack4 = PlayerPrefs.GetInt("rekordTrack4");
		else {
			rekordTrack4 = 100000;
			PlayerPrefs.SetInt("rekordTrack4",rekordTrack4);
		}
		if(PlayerPrefs.HasKey("rekordTrack5")) rekordTrack5 = PlayerPrefs.GetInt("rekordTrack5");
		else {
			rekordTrack5 = 100000;
			PlayerPrefs.SetInt("rekordTrack5",rekordTrack5);
		}
		if(PlayerPrefs.HasKey("rekordTrack6")) rekordTrack6 = PlayerPrefs.GetInt("rekordTrack6");
		else {
			rekordTrack6 = 100000;
			PlayerPrefs.SetInt("rekordTrack6",rekordTrack6);
		}
		if(PlayerPrefs.HasKey("rekordTrack7")) rekordTrack7 = PlayerPrefs.GetInt("rekordTrack7");
		else {
			rekordTrack7 = 100000;
			PlayerPrefs.SetInt("rekordTrack7",rekordTrack7);
		}
		if(PlayerPrefs.HasKey("rekordTrack8")) rekordTrack8 = PlayerPrefs.GetInt("rekordTrack8");
		else {
			rekordTrack8 = 100000;
			PlayerPrefs.SetInt("rekordTrack8",rekordTrack8);
		}
		if(PlayerPrefs.HasKey("rekordTrack9")) rekordTrack9 = PlayerPrefs.GetInt("rekordTrack9");
		else {
			rekordTrack9 = 100000;
			PlayerPrefs.SetInt("rekordTrack9",rekordTrack9);
		}
		if(PlayerPrefs.HasKey("rekordTrack10")) rekordTrack10 = PlayerPrefs.GetInt("rekordTrack10");
		else {
			rekordTrack10 = 100000;
			PlayerPrefs.SetInt("rekordTrack10",rekordTrack10);
		}
		if(PlayerPrefs.HasKey("rekordTrack11")) rekordTrack11 = PlayerPrefs.GetInt("rekordTrack11");
		else {
			rekordTrack11 = 100000;
			PlayerPrefs.SetInt("rekordTrack11",rekordTrack11);
		}
		if(PlayerPrefs.HasKey("rekordTrack12")) rekordTrack12 = PlayerPrefs.GetInt("rekordTrack12");
		else {
			rekordTrack12 = 100000;
			PlayerPrefs.SetInt("rekordTrack12",rekordTrack12);
		}
		if(PlayerPrefs.HasKey("rekordTrack13")) rekordTrack13 = PlayerPrefs.GetInt("rekordTrack13");
		else {
			rekordTrack13 = 100000;
			PlayerPrefs.SetInt("rekordTrack13",rekordTrack13);
		}
		if(PlayerPrefs.HasKey("rekordTrack14")) rekordTrack14 = PlayerPrefs.GetInt("rekordTrack14");
		else {
			rekordTrack14 = 100000;
			PlayerPrefs.SetInt("rekordTrack14",rekordTrack14);
		}
		if(PlayerPrefs.HasKey("rekordTrack15")) rekordTrack15 = PlayerPrefs.GetInt("rekordTrack15");
		else {
			rekordTrack15 = 100000;
			PlayerPrefs.SetInt("rekordTrack15",rekordTrack15);
		}
		if(PlayerPrefs.HasKey("rekordTrack16")) rekordTrack16 = PlayerPrefs.GetInt("rekordTrack16");
		else {
			rekordTrack16 = 100000;
			PlayerPrefs.SetInt("rekordTrack16",rekordTrack16);
		}
		if(PlayerPrefs.HasKey("rekordTrack17")) rekordTrack17 = PlayerPrefs.GetInt("rekordTrack17");
		else {
			rekordTrack17 = 100000;
			PlayerPrefs.SetInt("rekordTrack17",rekordTrack17);
		}
		if(PlayerPrefs.HasKey("rekordTrack18")) rekordTrack18 = PlayerPrefs.GetInt("rekordTrack18");
		else {
			rekordTrack18 = 100000;
			PlayerPrefs.SetInt("rekordTrack18",rekordTrack18);
		}
		if(PlayerPrefs.HasKey("rekordTrack19")) rekordTrack19 = PlayerPrefs.GetInt("rekordTrack19");
		else {
			rekordTrack19 = 100000;
			PlayerPrefs.SetInt("rekordTrack19",rekordTrack19);
		}
		if(PlayerPrefs.HasKey("rekordTrack20")) rekordTrack20 = PlayerPrefs.GetInt("rekordTrack20");
		else {
			rekordTrack20 = 100000;
			PlayerPrefs.SetInt("rekordTrack20",rekordTrack20);
		}
		//rekord noch'
		if(PlayerPrefs.HasKey("rekordTrackN1")) rekordTrackN1 = PlayerPrefs.GetInt("rekordTrackN1");
		else {
			// The rekordTrackN set uses the same 100000 default, with keys that differ from the
			// first set only by the N.
			rekordTrackN1 = 100000;
			PlayerPrefs.SetInt("rekordTrackN1",rekordTrackN1);
		}
		if(PlayerPrefs.HasKey("rekordTrackN2")) rekordTrackN2 = PlayerPrefs.GetInt("rekordTrackN2");
		else {
			rekordTrackN2 = 100000;
			PlayerPrefs.SetInt("rekordTrackN2",rekordTrackN2);
		}
		if(PlayerPrefs.HasKey("rekordTrackN3")) rekordTrackN3 = PlayerPrefs.GetInt("rekordTrackN3");
		else {
			rekordTrackN3 = 100000;
			PlayerPrefs.SetInt("rekordTrackN3",rekordTrackN3);
		}
		if(PlayerPrefs.HasKey("rekordTrackN4")) rekordTrackN4 = PlayerPrefs.GetInt("rekordTrackN4");
		else {
			rekordTrackN4 = 100000;
			PlayerPrefs.SetInt("rekordTrackN4",rekordTrackN4);
		}
		if(PlayerPrefs.HasKey("rekordTrackN5")) rekordTrackN5 = PlayerPrefs.GetInt("rekordTrackN5");
		else {
			rekordTrackN5 = 100000;
			PlayerPrefs.SetInt("rekordTrackN5",rekordTrackN5);
		}
		if(PlayerPrefs.HasKey("rekordTrackN6")) rekordTrackN6 = PlayerPrefs.GetInt("rekordTrackN6");
		else {
			rekordTrackN6 = 100000;
			PlayerPrefs.SetInt("rekordTrackN6",rekordTrackN6);
		}
		if(PlayerPrefs.HasKey("rekordTrackN7")) rekordTrackN7 = PlayerPrefs.GetInt("rekordTrackN7");
		else {
			rekordTrackN7 = 100000;
			PlayerPrefs.SetInt("rekordTrackN7",rekordTrackN7);
		}
		if(PlayerPrefs.HasKey("rekordTrackN8")) rekordTrackN8 = PlayerPrefs.GetInt("rekordTrackN8");
		else {
			rekordTrackN8 = 100000;
			PlayerPrefs.SetInt("rekordTrackN8",rekordTrackN8);
		}
		if(PlayerPrefs.HasKey("rekordTrackN9")) rekordTrackN9 = PlayerPrefs.GetInt("rekordTrackN9");
		else {
			rekordTrackN9 = 100000;
			PlayerPrefs.SetInt("rekordTrackN9",rekordTrackN9);
		}
		if(PlayerPrefs.HasKey("rekordTrackN10")) rekordTrackN10 = PlayerPrefs.GetInt("rekordTrackN10");
		else {
			rekordTrackN10 = 100000;
			PlayerPrefs.SetInt("rekordTrackN10",rekordTrackN10);
		}
		if(PlayerPrefs.HasKey("rekordTrackN11")) rekordTrackN11 = PlayerPrefs.GetInt("rekordTrackN11");
		else {
			rekordTrackN11 = 100000;
			PlayerPrefs.SetInt("rekordTrackN11",rekordTrackN11);
		}
		if(PlayerPrefs.HasKey("rekordTrackN12")) rekordTrackN12 = PlayerPrefs.GetInt("rekordTrackN12");
		else {
			rekordTrackN12 = 100000;
			PlayerPrefs.SetInt("rekordTrackN12",rekordTrackN12);
		}
		if(PlayerPrefs.HasKey("rekordTrackN13")) rekordTrackN13 = PlayerPrefs.GetInt("rekordTrackN13");
		else {
			rekordTrackN13 = 100000;
			PlayerPrefs.SetInt("rekordTrackN13",rekordTrackN13);
		}
		if(PlayerPrefs.HasKey("rekordTrackN14")) rekordTrackN14 = PlayerPrefs.GetInt("rekordTrackN14");
		else {
			rekordTrackN14 = 100000;
			PlayerPrefs.SetInt("rekordTrackN14",rekordTrackN14);
		}
		if(PlayerPrefs.HasKey("rekordTrackN15")) rekordTrackN15 = PlayerPrefs.GetInt("rekordTrackN15");
		else {
			rekordTrackN15 = 100000;
			PlayerPrefs.SetInt("rekordTrackN15",rekordTrackN15);
		}
		if(PlayerPrefs.HasKey("rekordTrackN16")) rekordTrackN16 = PlayerPrefs.GetInt("rekordTrackN16");
		else {
			rekordTrackN16 = 100000;
			PlayerPrefs.SetInt("rekordTrackN16",rekordTrackN16);
		}
		if(PlayerPrefs.HasKey("rekordTrackN17")) rekordTrackN17 = PlayerPrefs.GetInt("rekordTrackN17");
		else {
			rekordTrackN17 = 100000;
			PlayerPrefs.SetInt("rekordTrackN17",rekordTrackN17);
		}
		if(PlayerPrefs.HasKey("rekordTrackN18")) rekordTrackN18 = PlayerPrefs.GetInt("rekordTrackN18");
		else {
			rekordTrackN18 = 100000;
			PlayerPrefs.SetInt("rekordTrackN18",rekordTrackN18);
		}
		if(PlayerPrefs.HasKey("rekordTrackN19")) rekordTrackN19 = PlayerPrefs.GetInt("rekordTrackN19");
		else {
			rekordTrackN19 = 100000;
			PlayerPrefs.SetInt("rekordTrackN19",rekordTrackN19);
		}
		if(PlayerPrefs.HasKey("rekordTrackN20")) rekordTrackN20 = PlayerPrefs.GetInt("rekordTrackN20");
		else {
			rekordTrackN20 = 100000;
			PlayerPrefs.SetInt("rekordTrackN20",rekordTrackN20);
		}
		
	}
	

	


	/// <summary>
	/// Writes the current field values under the same keys that LoadDannie reads, from credit
	/// through rekordTrackN20. The key strings have to match LoadDannie's exactly, because a key
	/// renamed on one side would leave the other side reading a default. infoTrack, the price
	/// tables, sceneDetail and the pending fields are not written.
	/// </summary>
	public virtual void SaveDannie() {
		// By the time Update calls this, credit already includes any dobAllCoins applied earlier
		// in the same frame.
		PlayerPrefs.SetInt("credit",credit);

		PlayerPrefs.SetInt("vremiaSutok",vremiaSutok);

		PlayerPrefs.SetInt("soundOn",soundOn);
		PlayerPrefs.SetInt("vidMeny",vidMeny);
		PlayerPrefs.SetInt("rejimCamera",rejimCamera);
		PlayerPrefs.SetInt("flagPovrejden",flagPovrejden);
		//kuplen
		PlayerPrefs.SetInt("kuplenMotor",kuplenMotor);
		// Part and track values are saved as they are, with no range check.
		PlayerPrefs.SetInt("kuplenShina",kuplenShina);
		PlayerPrefs.SetInt("kuplenPodves",kuplenPodves);
		PlayerPrefs.SetInt("kuplenTormoz",kuplenTormoz);

		PlayerPrefs.SetInt("kuplenTrack1",kuplenTrack1);
		PlayerPrefs.SetInt("kuplenTrack2",kuplenTrack2);
		PlayerPrefs.SetInt("kuplenTrack3",kuplenTrack3);
		PlayerPrefs.SetInt("kuplenTrack4",kuplenTrack4);
		PlayerPrefs.SetInt("kuplenTrack5",kuplenTrack5);
		PlayerPrefs.SetInt("kuplenTrack6",kuplenTrack6);
		PlayerPrefs.SetInt("kuplenTrack7",kuplenTrack7);
		PlayerPrefs.SetInt("kuplenTrack8",kuplenTrack8);
		PlayerPrefs.SetInt("kuplenTrack9",kuplenTrack9);
		PlayerPrefs.SetInt("kuplenTrack10",kuplenTrack10);
		PlayerPrefs.SetInt("kuplenTrack11",kuplenTrack11);
		PlayerPrefs.SetInt("kuplenTrack12",kuplenTrack12);
		PlayerPrefs.SetInt("kuplenTrack13",kuplenTrack13);
		PlayerPrefs.SetInt("kuplenTrack14",kuplenTrack14);
		PlayerPrefs.SetInt("kuplenTrack15",kuplenTrack15);
		PlayerPrefs.SetInt("kuplenTrack16",kuplenTrack16);
		PlayerPrefs.SetInt("kuplenTrack17",kuplenTrack17);
		PlayerPrefs.SetInt("kuplenTrack18",kuplenTrack18);
		PlayerPrefs.SetInt("kuplenTrack19",kuplenTrack19);
		PlayerPrefs.SetInt("kuplenTrack20",kuplenTrack20);

					
		//podkluchen
		PlayerPrefs.SetInt("vibranMotor",vibranMotor);
		PlayerPrefs.SetInt("vibranShina",vibranShina);
		PlayerPrefs.SetInt("vibranPodves",vibranPodves);
		PlayerPrefs.SetInt("vibranTormoz",vibranTormoz);
		// Only vibranTrack is written; LoadDannie rebuilds infoTrack from it.
		PlayerPrefs.SetInt("vibranTrack",vibranTrack);
		//rekordi
		PlayerPrefs.SetInt("rekordTrack1",rekordTrack1);
		// Every record is rewritten on each save, whether or not it changed.
		PlayerPrefs.SetInt("rekordTrack2",rekordTrack2);
		PlayerPrefs.SetInt("rekordTrack3",rekordTrack3);
		PlayerPrefs.SetInt("rekordTrack4",rekordTrack4);
		PlayerPrefs.SetInt("rekordTrack5",rekordTrack5);
		PlayerPrefs.SetInt("rekordTrack6",rekordTrack6);
		PlayerPrefs.SetInt("rekordTrack7",rekordTrack7);
		PlayerPrefs.SetInt("rekordTrack8",rekordTrack8);
		PlayerPrefs.SetInt("rekordTrack9",rekordTrack9);
		PlayerPrefs.SetInt("rekordTrack10",rekordTrack10);
		PlayerPrefs.SetInt("rekordTrack11",rekordTrack11);
		PlayerPrefs.SetInt("rekordTrack12",rekordTrack12);
		PlayerPrefs.SetInt("rekordTrack13",rekordTrack13);
		PlayerPrefs.SetInt("rekordTrack14",rekordTrack14);
		PlayerPrefs.SetInt("rekordTrack15",rekordTrack15);
		PlayerPrefs.SetInt("rekordTrack16",rekordTrack16);
		PlayerPrefs.SetInt("rekordTrack17",rekordTrack17);
		PlayerPrefs.SetInt("rekordTrack18",rekordTrack18);
		PlayerPrefs.SetInt("rekordTrack19",rekordTrack19);
		PlayerPrefs.SetInt("rekordTrack20",rekordTrack20);

		//rekordi2
		PlayerPrefs.SetInt("rekordTrackN1",rekordTrackN1);
		// The second record set is saved every time as well, so a reload restores both sets
		// whatever vremiaSutok currently selects.
		PlayerPrefs.SetInt("rekordTrackN2",rekordTrackN2);
		PlayerPrefs.SetInt("rekordTrackN3",rekordTrackN3);
		PlayerPrefs.SetInt("rekordTrackN4",rekordTrackN4);
		PlayerPrefs.SetInt("rekordTrackN5",rekordTrackN5);
		PlayerPrefs.SetInt("rekordTrackN6",rekordTrackN6);
		PlayerPrefs.SetInt("rekordTrackN7",rekordTrackN7);
		PlayerPrefs.SetInt("rekordTrackN8",rekordTrackN8);
		PlayerPrefs.SetInt("rekordTrackN9",rekordTrackN9);
		PlayerPrefs.SetInt("rekordTrackN10",rekordTrackN10);
		PlayerPrefs.SetInt("rekordTrackN11",rekordTrackN11);
		PlayerPrefs.SetInt("rekordTrackN12",rekordTrackN12);
		PlayerPrefs.SetInt("rekordTrackN13",rekordTrackN13);
		PlayerPrefs.SetInt("rekordTrackN14",rekordTrackN14);
		PlayerPrefs.SetInt("rekordTrackN15",rekordTrackN15);
		PlayerPrefs.SetInt("rekordTrackN16",rekordTrackN16);
		PlayerPrefs.SetInt("rekordTrackN17",rekordTrackN17);
		PlayerPrefs.SetInt("rekordTrackN18",rekordTrackN18);
		PlayerPrefs.SetInt("rekordTrackN19",rekordTrackN19);
		PlayerPrefs.SetInt("rekordTrackN20",rekordTrackN20);
			
	}
}
