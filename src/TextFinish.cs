/*
 * Shows the finish GUIText once BasicModuleTrack.flagFinish is set and carSpeedC has dropped to 1
 * or less, and while it is shown formats the race time and winnings every frame. The race time
 * vremiaZaezda counts tenths of a second and is split into minutes, seconds and tenths. The
 * winnings are the absolute sum of speedCoins and bonusCoins. A record message is chosen when
 * rekordTime is below 100000 and the new time beats it; the text is in Russian for the three
 * listed languages and in English otherwise.
 */
using System;



[Serializable]
public class TextFinish : UnityEngine.MonoBehaviour
{
	private bool sost_Object_New;
	private bool sost_Object_Tek;
	private int vremiaZaezdaAllSek;
	private int vremiaZaezdaMin;
	private int vremiaZaezdaSek;
	private int vremiaZaezdaDSek;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;
	private UnityEngine.GUIText guiTextComp;

	public TextFinish(){}

	public virtual void Start()
	{
		screenW = UnityEngine.Screen.width;
		screenH = UnityEngine.Screen.height;
		koefW = screenW / 1280;
		koefH = screenH / 720;
		// Font size uses 30 scaled by koefH, larger than the 20 used by the other panels.
		gameObject.GetComponent<UnityEngine.GUIText>().fontSize = ((int)(30 * koefH));
		float offsetY = -15 * koefH;
		UnityEngine.Vector2 offset = gameObject.GetComponent<UnityEngine.GUIText>().pixelOffset;
		offset.y = offsetY;
		gameObject.GetComponent<UnityEngine.GUIText>().pixelOffset = offset;
		guiTextComp = gameObject.GetComponent<UnityEngine.GUIText>();
	}

	public virtual void Update()
	{
		// Both conditions must hold, so even after flagFinish is set the panel stays hidden until
		// carSpeedC is at most 1.
		if ( BasicModuleTrack.flagFinish && BasicModuleTrack.carSpeedC <= 1 )
			sost_Object_New = true;
		else
			sost_Object_New = false;

		if ( sost_Object_New != sost_Object_Tek )
		{
			gameObject.GetComponent<UnityEngine.GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}

		if ( sost_Object_Tek )
		{
			// Worked example: vremiaZaezda 1234 gives 123 whole seconds and 4 tenths, then 2
			// minutes and 3 seconds, shown as 2 min. 3.4 sec.; seconds are not zero-padded.
			vremiaZaezdaAllSek = UnityEngine.Mathf.FloorToInt(BasicModuleTrack.vremiaZaezda / 10);
			vremiaZaezdaDSek = BasicModuleTrack.vremiaZaezda - vremiaZaezdaAllSek * 10;
			vremiaZaezdaMin = UnityEngine.Mathf.FloorToInt(vremiaZaezdaAllSek / 60);
			vremiaZaezdaSek = vremiaZaezdaAllSek - vremiaZaezdaMin * 60;
			if ( BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian" )
			{
				// rekordTime must be below 100000 before any record is reported. The comparison is
				// strict, so equalling the old record shows the ordinary message.
				if ( BasicModuleTrack.rekordTime < 100000 && BasicModuleTrack.vremiaZaezda < BasicModuleTrack.rekordTime )
				{
					guiTextComp.text = "ВЫ ПОКАЗАЛИ ОТЛИЧНЫЙ РЕЗУЛЬТАТ" + "\n" + "ПОЗДРАВЛЯЮ, ЭТО НОВЫЙ РЕКОРД!" + "\n" + "ВРЕМЯ ЗАЕЗДА: " + vremiaZaezdaMin.ToString() + " мин. " + vremiaZaezdaSek.ToString() + "." + vremiaZaezdaDSek.ToString() + " сек." + "\n" + "\n" + "ВАШ ВЫИГРЫШ " + UnityEngine.Mathf.Abs(BasicModuleTrack.speedCoins + BasicModuleTrack.bonusCoins).ToString() + " МОНЕТ" + "\n" + "\n" + "КЛИКНИТЕ ЗДЕСЬ ЧТОБЫ ПРОДОЛЖИТЬ";
				}
				else
				{
					guiTextComp.text = "ВЫ ПОКАЗАЛИ ХОРОШИЙ РЕЗУЛЬТАТ" + "\n" + "ВРЕМЯ ЗАЕЗДА: " + vremiaZaezdaMin.ToString() + " мин. " + vremiaZaezdaSek.ToString() + "." + vremiaZaezdaDSek.ToString() + " сек." + "\n" + "\n" + "ВАШ ВЫИГРЫШ " + UnityEngine.Mathf.Abs(BasicModuleTrack.speedCoins + BasicModuleTrack.bonusCoins).ToString() + " МОНЕТ" + "\n" + "\n" + "КЛИКНИТЕ ЗДЕСЬ ЧТОБЫ ПРОДОЛЖИТЬ";
				}
			}
			else
			{
				// Same record test as the Russian branch, with the English texts.
				if ( BasicModuleTrack.rekordTime < 100000 && BasicModuleTrack.vremiaZaezda < BasicModuleTrack.rekordTime )
				{
					guiTextComp.text = "YOU REACHED EXCELLENT RESULTS" + "\n" + "CONGRATULATIONS, THIS IS A NEW RECORD!" + "\n" + "RACE TIME: " + vremiaZaezdaMin.ToString() + " min. " + vremiaZaezdaSek.ToString() + "." + vremiaZaezdaDSek.ToString() + " sec." + "\n" + "\n" + "YOUR WIN " + UnityEngine.Mathf.Abs(BasicModuleTrack.speedCoins + BasicModuleTrack.bonusCoins).ToString() + " COINS" + "\n" + "\n" + "CLICK HERE TO CONTINUE";
				}
				else
				{
					guiTextComp.text = "YOU SHOWN GOOD RESULT" + "\n" + "RACE TIME: " + vremiaZaezdaMin.ToString() + " min. " + vremiaZaezdaSek.ToString() + "." + vremiaZaezdaDSek.ToString() + " sec." + "\n" + "\n" + "YOUR WIN " + UnityEngine.Mathf.Abs(BasicModuleTrack.speedCoins + BasicModuleTrack.bonusCoins).ToString() + " COINS" + "\n" + "\n" + "CLICK HERE TO CONTINUE";
				}
			}
		}
	}
}
