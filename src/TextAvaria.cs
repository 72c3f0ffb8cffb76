/*
 * Shows a GUIText panel while BasicModuleTrack.flagAvaria is above 1, sized to the screen, and
 * fills it every frame with a localized message giving the absolute bonus coin count.
 */
using System;

[Serializable]
public class TextAvaria : UnityEngine.MonoBehaviour
{
	private bool sost_Object_New;
	private bool sost_Object_Tek;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;
	private UnityEngine.GUIText guiTextComp;
	public TextAvaria(){}

	public virtual void Start()
	{
		screenW = UnityEngine.Screen.width;
		screenH = UnityEngine.Screen.height;
		// Scale factors against a 1280x720 reference: on a 1920x1080 screen koefH is 1.5, which
		// gives font size 30 and a vertical pixel offset of -22.5.
		koefW = screenW / 1280;
		koefH = screenH / 720;
		gameObject.GetComponent<UnityEngine.GUIText>().fontSize = ((int)(20 * koefH));
		float offsetY = -15 * koefH;
		// pixelOffset is a Vector2 struct, so it is copied, changed and then assigned back.
		UnityEngine.Vector2 offset = gameObject.GetComponent<UnityEngine.GUIText>().pixelOffset;
		offset.y = offsetY;
		gameObject.GetComponent<UnityEngine.GUIText>().pixelOffset = offset;
		guiTextComp = gameObject.GetComponent<UnityEngine.GUIText>();
	}

	public virtual void Update()
	{
		if ( BasicModuleTrack.flagAvaria>1 )
			sost_Object_New = true;
		else
			sost_Object_New = false;

		// enabled is written only when the computed state changes; sost_Object_Tek holds the last
		// applied state and starts as false.
		if ( sost_Object_New != sost_Object_Tek )
		{
			gameObject.GetComponent<UnityEngine.GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}

		// The three listed language names select the Russian text and any other value selects
		// English; the text is rebuilt every frame, even while hidden.
		if ( BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian" )
		{
			guiTextComp.text = "ВОДОЛАЗЫ ПОДНИМУТ ВАШУ МАШИНУ" + "\n" + "И ВЫ СМОЖЕТЕ ПОВТОРИТЬ ЗАЕЗД." + "\n" + "\n" + "ВАМ УДАЛОСЬ СОБРАТЬ " + "\n" + UnityEngine.Mathf.Abs(BasicModuleTrack.bonusCoins).ToString() + " БОНУСНЫХ МОНЕТ" + "\n" + "\n" + "КЛИКНИТЕ ЗДЕСЬ ЧТОБЫ ПРОДОЛЖИТЬ";
		}
		else
		{
			guiTextComp.text = "DIVERS WILL LIFT YOUR CAR" + "\n" + "AND YOU CAN REPEAT THE RIDE." + "\n" + "\n" + "YOU MANAGED TO COLLECT " + "\n" + UnityEngine.Mathf.Abs(BasicModuleTrack.bonusCoins).ToString() + " BONUS COINS" + "\n" + "\n" + "CLICK HERE TO CONTINUE";
		}
	}
}
