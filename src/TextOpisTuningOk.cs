/*
 * Drives the upgrade confirmation panel. While any of the four BasicModule purchase flags is set,
 * it shows a GUIText describing the requested engine, tire, suspension or brake upgrade. On a
 * mouse release it either buys the next level or dismisses the panel. Update shows or hides the
 * text as the flags change, and uses Russian text for Russian, Ukrainian and Belarusian and
 * English for anything else. OnMouseUp reads the visibility cached by Update, checks
 * BasicModule.moneyOk and screen-relative click zones, then charges, advances the level, requests
 * a save and clears every flag, which hides the panel on the next Update.
 */
using UnityEngine;

[System.Serializable]
public class TextOpisTuningOk : MonoBehaviour {

	public AudioClip clickSound;

	public AudioClip kassaSound;

	/// <summary>
	/// Visibility wanted this frame, computed from the purchase flags in Update.
	/// </summary>
	private bool sost_Object_New = false;

	/// <summary>
	/// Visibility last applied to the GUIText. OnMouseUp ignores clicks while it is false.
	/// </summary>
	private bool sost_Object_Tek = false;

	private float screenW = 0.0f;

	private float screenH = 0.0f;

	private float koefW = 0.0f;

	private float koefH = 0.0f;

	private GUIText guiTextComp;

	public void Start ()
	{
		// Sizes are scaled against an 800x480 reference. At 1280x720, koefH is 1.5, so the font
		// becomes 20*1.5 = 30 and the vertical offset -25*1.5 = -37.5 pixels. The int cast
		// truncates fractional font sizes.
		screenW = Screen.width;
		screenH = Screen.height;
		koefW = screenW / 800;
		koefH = screenH / 480;
	
		GetComponent<GUIText>().fontSize = ((int)(20 * koefH));
		float posY = -25 * koefH;
		// pixelOffset is a struct, so it is edited as a local copy and assigned back. Only y is
		// replaced; x keeps its existing value.
		Vector2 offset = GetComponent<GUIText>().pixelOffset;
		offset.y = posY;

		GetComponent<GUIText>().pixelOffset = offset;
		// Cached for the per-frame text writes in Update.
		guiTextComp = GetComponent<GUIText>();
	}

	public void Update ()
	{

		// Any requested purchase shows the panel; with no flag set it is hidden.
		if(BasicModule.okPokupkaMotor || BasicModule.okPokupkaShina || BasicModule.okPokupkaPodves || BasicModule.okPokupkaTormoz)
		{
			sost_Object_New = true;
		}
		else
			sost_Object_New = false;
		
		// The enabled property is written only when visibility changes, not every frame.
		if(sost_Object_New != sost_Object_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}

		// Text is assigned every frame, even while hidden. If several flags are set, the later if
		// wins, so the brake text overrides the others. Each string ends with four space-only
		// lines, which keeps the line count fixed.
		if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
		{
			if(BasicModule.okPokupkaMotor)
				guiTextComp.text = "УВЕЛИЧИТЬ МОЩНОСТЬ ДВИГАТЕЛЯ." + "\n" + "ЧТО ЭТО ДАСТ?" + "\n" + "УВЕЛИЧЕНИЕ СКОРОСТИ АВТОМОБИЛЯ" + "\n" + "БОЛЕЕ ДИНАМИЧНЫЙ РАЗГОН АВТОМОБИЛЯ" + "\n" + " " + "\n" + " " + "\n" + " " + "\n" + " ";
			if(BasicModule.okPokupkaShina)
				guiTextComp.text = "УЛУЧШИТЬ КОЭФФИЦИЕНТ СЦЕПЛЕНИЯ ШИН." + "\n" + "ЧТО ЭТО ДАСТ?" + "\n" + "УМЕНЬШЕНИЕ ЗАНОСОВ НА ПОВОРОТАХ" + "\n" + "МЕНЬШЕ ПРОБУКСОВКА ПРИ РАЗГОНЕ" + "\n" + " " + "\n" + " " + "\n" + " " + "\n" + " ";
			if(BasicModule.okPokupkaPodves)
				guiTextComp.text = "УЛУЧШИТЬ ХАРАКТЕРИСТИКИ ПОДВЕСКИ." + "\n" + "ЧТО ЭТО ДАСТ?" + "\n" + "ЛУЧШЕ УСТОЙЧИВОСТЬ НА ПОВОРОТАХ" + "\n" + "ЛУЧШАЯ УПРАВЛЯЕМОСТЬ АВТОМОБИЛЯ" + "\n" + " " + "\n" + " " + "\n" + " " + "\n" + " ";
			if(BasicModule.okPokupkaTormoz)
				guiTextComp.text = "УЛУЧШИТЬ ТОРМОЗНУЮ СИСТЕМУ." + "\n" + "ЧТО ЭТО ДАСТ?" + "\n" + "УЛУЧШЕНИЕ ДИНАМИКИ ТОРМОЖЕНИЯ" + "\n" + "СОКРАЩЕНИЕ ТОРМОЗНОГО ПУТИ" + "\n" + " " + "\n" + " " + "\n" + " " + "\n" + " ";
		}
		else
		{
			// English text for every other language value.
			if(BasicModule.okPokupkaMotor)
				guiTextComp.text = "INCREASE ENGINE POWER." + "\n" + "WHAT DOES IT MEAN?" + "\n" + "INCREASE SPEED OF THE CAR" + "\n" + "BETTER ACCELERATION" + "\n" + " " + "\n" + " " + "\n" + " " + "\n" + " ";
			if(BasicModule.okPokupkaShina)
				guiTextComp.text = "INCREASE FRICTION COEFFICIENT." + "\n" + "WHAT DOES IT MEAN?" + "\n" + "REDUCE CAR DRIFT IN TURNS" + "\n" + "LESS SLIPPING AT SPEED CHANGE" + "\n" + " " + "\n" + " " + "\n" + " " + "\n" + " ";
			if(BasicModule.okPokupkaPodves)
				guiTextComp.text = "IMPROVE SUSPENSION CHARACTERISTICS." + "\n" + "WHAT DOES IT MEAN?" + "\n" + "BETTER STABILITY IN TURNS" + "\n" + "BETTER CAR CONTROL" + "\n" + " " + "\n" + " " + "\n" + " " + "\n" + " ";
			if(BasicModule.okPokupkaTormoz)
				guiTextComp.text = "IMPROVE THE BRAKING SYSTEM." + "\n" + "WHAT DOES IT MEAN?" + "\n" + "IMPROVEMENT IN BRAKING DYNAMICS" + "\n" + "DECREASE OF BREAKING DISTANCE" + "\n" + " " + "\n" + " " + "\n" + " " + "\n" + " ";
		}
	}

	/// <summary>
	/// The nested ifs have no braces, so the else belongs to the moneyOk test. With the panel
	/// visible and too little money, any release dismisses the panel with a click sound. With the
	/// panel hidden, the method does nothing.
	/// </summary>
	public void OnMouseUp ()
	{


		if(sost_Object_Tek)
		if(BasicModule.moneyOk)
		{
				// Input.mousePosition has its origin at the bottom left. On an 800x480 screen the
				// button row spans y 168 to 230.4, the buy zone x 280 to 400 and the cancel zone x
				// 400 to 520. The bounds are exclusive, so x exactly 400 hits neither zone.
				if(Input.mousePosition.y > (Screen.height * 0.35f) && Input.mousePosition.y < (Screen.height * 0.48f))
				{
					if(Input.mousePosition.x > (Screen.width * 0.35f) && Input.mousePosition.x < (Screen.width * 0.5f))
					{
						// For levels 1 to 7, the player pays the price of the next level, and both
						// the purchased and selected values are set to it. At 8 or any other value
						// no branch matches, so nothing is charged, but the sound, save request
						// and flag clearing still run.
						if(BasicModule.okPokupkaMotor)
						{
							if(BasicModule.kuplenMotor == 1)
							{
								BasicModule.credit -= BasicModule.cenaMotor2;
								BasicModule.kuplenMotor = 2;
								BasicModule.vibranMotor = 2;
							}
							else if(BasicModule.kuplenMotor == 2)
							{
								BasicModule.credit -= BasicModule.cenaMotor3;
								BasicModule.kuplenMotor = 3;
								BasicModule.vibranMotor = 3;
							}
							else if(BasicModule.kuplenMotor == 3)
							{
								BasicModule.credit -= BasicModule.cenaMotor4;
								BasicModule.kuplenMotor = 4;
								BasicModule.vibranMotor = 4;
							}
							else if(BasicModule.kuplenMotor == 4)
							{
								BasicModule.credit -= BasicModule.cenaMotor5;
								BasicModule.kuplenMotor = 5;
								BasicModule.vibranMotor = 5;
							}
							else if(BasicModule.kuplenMotor == 5)
							{
								BasicModule.credit -= BasicModule.cenaMotor6;
								BasicModule.kuplenMotor = 6;
								BasicModule.vibranMotor = 6;
							}
							else if(BasicModule.kuplenMotor == 6)
							{
								BasicModule.credit -= BasicModule.cenaMotor7;
								BasicModule.kuplenMotor = 7;
								BasicModule.vibranMotor = 7;
							}
							else if(BasicModule.kuplenMotor == 7)
							{
								BasicModule.credit -= BasicModule.cenaMotor8;
								BasicModule.kuplenMotor = 8;
								BasicModule.vibranMotor = 8;
							}

							// The sound plays only when soundOn is exactly 1.
							if(BasicModule.soundOn == 1)
								GetComponent<AudioSource>().PlayOneShot(kassaSound, 1);
						}
						// The blocks are separate ifs, not else-if, so every flag that is set is
						// charged on the same click.
						if(BasicModule.okPokupkaShina)
						{
							if(BasicModule.kuplenShina == 1)
							{
								BasicModule.credit -= BasicModule.cenaShina2;
								BasicModule.kuplenShina = 2;
								BasicModule.vibranShina = 2;
							}
							else if(BasicModule.kuplenShina == 2)
							{
								BasicModule.credit -= BasicModule.cenaShina3;
								BasicModule.kuplenShina = 3;
								BasicModule.vibranShina = 3;
							}
							else if(BasicModule.kuplenShina == 3)
							{
								BasicModule.credit -= BasicModule.cenaShina4;
								BasicModule.kuplenShina = 4;
								BasicModule.vibranShina = 4;
							}
							else if(BasicModule.kuplenShina == 4)
							{
								BasicModule.credit -= BasicModule.cenaShina5;
								BasicModule.kuplenShina = 5;
								BasicModule.vibranShina = 5;
							}
							else if(BasicModule.kuplenShina == 5)
							{
								BasicModule.credit -= BasicModule.cenaShina6;
								BasicModule.kuplenShina = 6;
								BasicModule.vibranShina = 6;
							}
							else if(BasicModule.kuplenShina == 6)
							{
								BasicModule.credit -= BasicModule.cenaShina7;
								BasicModule.kuplenShina = 7;
								BasicModule.vibranShina = 7;
							}
							else if(BasicModule.kuplenShina == 7)
							{
								BasicModule.credit -= BasicModule.cenaShina8;
								BasicModule.kuplenShina = 8;
								BasicModule.vibranShina = 8;
							}

							if(BasicModule.soundOn == 1)
								GetComponent<AudioSource>().PlayOneShot(kassaSound, 1);
						}
						if(BasicModule.okPokupkaPodves)
						{
							if(BasicModule.kuplenPodves == 1)
							{
								BasicModule.credit -= BasicModule.cenaPodves2;
								BasicModule.kuplenPodves = 2;
								BasicModule.vibranPodves = 2;
							}
							else if(BasicModule.kuplenPodves == 2)
							{
								BasicModule.credit -= BasicModule.cenaPodves3;
								BasicModule.kuplenPodves = 3;
								BasicModule.vibranPodves = 3;
							}
							else if(BasicModule.kuplenPodves == 3)
							{
								BasicModule.credit -= BasicModule.cenaPodves4;
								BasicModule.kuplenPodves = 4;
								BasicModule.vibranPodves = 4;
							}
							else if(BasicModule.kuplenPodves == 4)
							{
								BasicModule.credit -= BasicModule.cenaPodves5;
								BasicModule.kuplenPodves = 5;
								BasicModule.vibranPodves = 5;
							}
							else if(BasicModule.kuplenPodves == 5)
							{
								BasicModule.credit -= BasicModule.cenaPodves6;
								BasicModule.kuplenPodves = 6;
								BasicModule.vibranPodves = 6;
							}
							else if(BasicModule.kuplenPodves == 6)
							{
								BasicModule.credit -= BasicModule.cenaPodves7;
								BasicModule.kuplenPodves = 7;
								BasicModule.vibranPodves = 7;
							}
							else if(BasicModule.kuplenPodves == 7)
							{
								BasicModule.credit -= BasicModule.cenaPodves8;
								BasicModule.kuplenPodves = 8;
								BasicModule.vibranPodves = 8;
							}

							if(BasicModule.soundOn == 1)
								GetComponent<AudioSource>().PlayOneShot(kassaSound, 1);
						}
						if(BasicModule.okPokupkaTormoz)
						{
							if(BasicModule.kuplenTormoz == 1)
							{
								BasicModule.credit -= BasicModule.cenaTormoz2;
								BasicModule.kuplenTormoz = 2;
								BasicModule.vibranTormoz = 2;
							}
							else if(BasicModule.kuplenTormoz == 2)
							{
								BasicModule.credit -= BasicModule.cenaTormoz3;
								BasicModule.kuplenTormoz = 3;
								BasicModule.vibranTormoz = 3;
							}
							else if(BasicModule.kuplenTormoz == 3)
							{
								BasicModule.credit -= BasicModule.cenaTormoz4;
								BasicModule.kuplenTormoz = 4;
								BasicModule.vibranTormoz = 4;
							}
							else if(BasicModule.kuplenTormoz == 4)
							{
								BasicModule.credit -= BasicModule.cenaTormoz5;
								BasicModule.kuplenTormoz = 5;
								BasicModule.vibranTormoz = 5;
							}
							else if(BasicModule.kuplenTormoz == 5)
							{
								BasicModule.credit -= BasicModule.cenaTormoz6;
								BasicModule.kuplenTormoz = 6;
								BasicModule.vibranTormoz = 6;
							}
							else if(BasicModule.kuplenTormoz == 6)
							{
								BasicModule.credit -= BasicModule.cenaTormoz7;
								BasicModule.kuplenTormoz = 7;
								BasicModule.vibranTormoz = 7;
							}
							else if(BasicModule.kuplenTormoz == 7)
							{
								BasicModule.credit -= BasicModule.cenaTormoz8;
								BasicModule.kuplenTormoz = 8;
								BasicModule.vibranTormoz = 8;
							}
							
							if(BasicModule.soundOn == 1)
								GetComponent<AudioSource>().PlayOneShot(kassaSound, 1);
						}

						// saveDan is raised after any click in the buy zone. Clearing the flags
						// hides this text and the TextPodTuning prompt on their next Update.
						BasicModule.saveDan = true;
						BasicModule.okPokupkaMotor = false;
						BasicModule.okPokupkaShina = false;
						BasicModule.okPokupkaPodves = false;
						BasicModule.okPokupkaTormoz = false;
					}
					// The cancel zone closes the panel without charging or saving.
					if(Input.mousePosition.x > (Screen.width * 0.5f) && Input.mousePosition.x < (Screen.width * 0.65f))
					{
						BasicModule.okPokupkaMotor = false;
						BasicModule.okPokupkaShina = false;
						BasicModule.okPokupkaPodves = false;
						BasicModule.okPokupkaTormoz = false;
						
						if(BasicModule.soundOn == 1)
							GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
					}
				}
		 }
		else
		{
			BasicModule.okPokupkaMotor = false;
			BasicModule.okPokupkaShina = false;
			BasicModule.okPokupkaPodves = false;
			BasicModule.okPokupkaTormoz = false;

			if(BasicModule.soundOn == 1)
				GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
		}
	}
}
