/*
 * Shows, while vidMeny is 2, the cenaShina value for the level after kuplenShina, or a fixed label
 * at level 8, with size and position scaled to the screen. Start sizes the text once; Update shows
 * or hides it and refreshes the text every frame.
 */
using UnityEngine;

[System.Serializable]
public class TextShina : MonoBehaviour
{

	private bool sost_Object_New = false;
	private bool sost_Object_Tek = false;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;
	private GUIText guiTextComp;

	/// <summary>
	/// Scales by screen height against 720: a 1080-pixel-high screen gives koefH 1.5, font size 45
	/// and offset 159.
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
		// The component is enabled only when vidMeny is 2 and kuplenShina is at most 8, and only
		// toggled when that result changes.
		if(BasicModule.vidMeny == 2 && BasicModule.kuplenShina <= 8)
		{sost_Object_New = true;} else sost_Object_New = false;

		if (sost_Object_New != sost_Object_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}

		// Level n shows the absolute value of cenaShina for n + 1; level 8 shows the Russian label
		// for Russian, Ukrainian or Belarusian, otherwise the English one. Other levels leave the
		// text unchanged.
		if (sost_Object_Tek == true)
		{
			if(BasicModule.kuplenShina == 1)guiTextComp.text = Mathf.Abs(BasicModule.cenaShina2).ToString();
			if(BasicModule.kuplenShina == 2)guiTextComp.text = Mathf.Abs(BasicModule.cenaShina3).ToString();
			if(BasicModule.kuplenShina == 3)guiTextComp.text = Mathf.Abs(BasicModule.cenaShina4).ToString();
			if(BasicModule.kuplenShina == 4)guiTextComp.text = Mathf.Abs(BasicModule.cenaShina5).ToString();
			if(BasicModule.kuplenShina == 5)guiTextComp.text = Mathf.Abs(BasicModule.cenaShina6).ToString();
			if(BasicModule.kuplenShina == 6)guiTextComp.text = Mathf.Abs(BasicModule.cenaShina7).ToString();
			if(BasicModule.kuplenShina == 7)guiTextComp.text = Mathf.Abs(BasicModule.cenaShina8).ToString();
			if(BasicModule.kuplenShina == 8) 
				if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian") guiTextComp.text = "КОМПЛЕКТ";
				else guiTextComp.text = "FULL SET";
		}
	}
}
