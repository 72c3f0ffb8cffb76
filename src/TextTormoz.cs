/*
 * Shows, while vidMeny is 2, the cenaTormoz value for the level after kuplenTormoz, or a fixed
 * label at level 8, scaled to the screen. Start sets font size and height once; Update enables or
 * disables the text and rewrites it each frame.
 */
using UnityEngine;

[System.Serializable]
public class TextTormoz : MonoBehaviour
{

	private bool sost_Object_New = false;
	private bool sost_Object_Tek = false;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;
	private GUIText guiTextComp;

	/// <summary>
	/// Scales by screen height against 720: at 1080 pixels high koefH is 1.5, so font size becomes
	/// 45 and offset 159.
	/// </summary>
	void Start ()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		koefW = screenW / 1280;  
		koefH = screenH / 720;  
		GetComponent<GUIText>().fontSize = (int)(30*koefH);
		Vector2 offset = GetComponent<GUIText>().pixelOffset;
		offset.y = 106*koefH;
		GetComponent<GUIText>().pixelOffset = offset;
		guiTextComp = GetComponent<GUIText>();
	}
	
	void Update ()
	{
		// Shown only when vidMeny is 2 and kuplenTormoz is at most 8; enabled changes only when
		// this result does.
		if(BasicModule.vidMeny == 2 && BasicModule.kuplenTormoz <= 8)
		{sost_Object_New = true;} else sost_Object_New = false;
		
		if (sost_Object_New != sost_Object_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}
		
		// Level n shows the absolute value of cenaTormoz for n + 1; level 8 shows the Russian
		// label for Russian, Ukrainian or Belarusian, else the English one.
		if (sost_Object_Tek == true)
		{
			if(BasicModule.kuplenTormoz == 1)guiTextComp.text = Mathf.Abs(BasicModule.cenaTormoz2).ToString();
			if(BasicModule.kuplenTormoz == 2)guiTextComp.text = Mathf.Abs(BasicModule.cenaTormoz3).ToString();
			if(BasicModule.kuplenTormoz == 3)guiTextComp.text = Mathf.Abs(BasicModule.cenaTormoz4).ToString();
			if(BasicModule.kuplenTormoz == 4)guiTextComp.text = Mathf.Abs(BasicModule.cenaTormoz5).ToString();
			if(BasicModule.kuplenTormoz == 5)guiTextComp.text = Mathf.Abs(BasicModule.cenaTormoz6).ToString();
			if(BasicModule.kuplenTormoz == 6)guiTextComp.text = Mathf.Abs(BasicModule.cenaTormoz7).ToString();
			if(BasicModule.kuplenTormoz == 7)guiTextComp.text = Mathf.Abs(BasicModule.cenaTormoz8).ToString();
			if(BasicModule.kuplenTormoz == 8) 
				if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian") guiTextComp.text = "КОМПЛЕКТ";
				else guiTextComp.text = "FULL SET";
		}
	}
}
