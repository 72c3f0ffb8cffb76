/*
 * Shows the confirm-or-decline prompt under the upgrade panel while any purchase flag is set. It
 * is green with a yes/no question when BasicModule.moneyOk holds, and red with a continue prompt
 * otherwise. Visibility uses the same flag test and change-only enabling as TextOpisTuningOk,
 * which handles the clicks.
 */
using UnityEngine;

[System.Serializable]
public class TextPodTuning : MonoBehaviour {

	private bool sost_Object_New = false;
	
	private bool sost_Object_Tek = false;

	private float screenW = 0.0f;

	private float screenH = 0.0f;

	private float koefW = 0.0f;

	private float koefH = 0.0f;

	private GUIText guiTextComp;

	public void Start ()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		koefW = screenW / 800;
		koefH = screenH / 480;
	
		GetComponent<GUIText>().fontSize = ((int)(20 * koefH));
		// Same 800x480 scaling as the description text, but placed lower, at -80 reference pixels.
		float posY = -80 * koefH;
		Vector2 offset = GetComponent<GUIText>().pixelOffset;
		offset.y = posY;

		GetComponent<GUIText>().pixelOffset = offset;
		guiTextComp = GetComponent<GUIText>();
	}

	public void Update ()
	{
		if(BasicModule.okPokupkaMotor || BasicModule.okPokupkaShina || BasicModule.okPokupkaPodves || BasicModule.okPokupkaTormoz)
		{
			sost_Object_New = true;
		}
		else
			sost_Object_New = false;
		
		if(sost_Object_New != sost_Object_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}

		if(BasicModule.moneyOk)
		{
			guiTextComp.color = new Color(0, 1, 0);
			if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
				guiTextComp.text = "ВЫПОЛНИТЬ АПГРЕЙД?" + "\n" + "ДА          НЕТ";
			else
				guiTextComp.text = "MAKE UPGRADE?" + "\n" + "YES          NO";
		}
		else
		{
			// In this state, a mouse release on the description text dismisses the panel in
			// TextOpisTuningOk.OnMouseUp.
			guiTextComp.color = new Color(1.0f, 0.1f, 0.1f, 1);
			if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
				guiTextComp.text = "- МАЛО МОНЕТ ДЛЯ ПОКУПКИ -" + "\n" + "НАЖМИТЕ ЧТОБЫ ПРОДОЛЖИТЬ";
			else
				guiTextComp.text = "- NOT ENOUGH COINS TO BUY -" + "\n" + "CLICK TO CONTINUE";
		}
	}
}
