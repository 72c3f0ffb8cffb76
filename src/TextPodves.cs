/*
 * Shows the price of the next suspension upgrade on menu screen 2, or a full-set label once level
 * 8 is owned. Visibility is cached and enabled is written only on change; the text is refreshed
 * each frame only while visible.
 */
using UnityEngine;

[System.Serializable]
public class TextPodves : MonoBehaviour {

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
		// The reference resolution here is 1280x720, so 1920x1080 gives koefH 1.5, a font of 45
		// and an offset of 159.
		koefW = screenW / 1280;
		koefH = screenH / 720;

		GetComponent<GUIText>().fontSize = ((int)(30 * koefH));
		float posY = 106 * koefH;
		Vector2 offset = GetComponent<GUIText>().pixelOffset;
		offset.y = posY;
		
		GetComponent<GUIText>().pixelOffset = offset;
		guiTextComp = GetComponent<GUIText>();
	}

	public void Update ()
	{
		// Shown only when vidMeny is 2 and kuplenPodves is at most 8; any higher level hides it.
		if(BasicModule.vidMeny == 2)
			if(BasicModule.kuplenPodves <= 8)
				sost_Object_New = true;
			else
				sost_Object_New = false;
		else
			sost_Object_New = false;
		
		if(sost_Object_New != sost_Object_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}

		if(sost_Object_Tek)
		{
			// Level n shows the price of level n+1; for example, level 3 shows cenaPodves4.
			// Mathf.Abs prints the magnitude whatever the stored sign. A level outside 1 to 8
			// leaves the previous text in place.
			if (BasicModule.kuplenPodves == 1) 
				guiTextComp.text = Mathf.Abs(BasicModule.cenaPodves2).ToString ();
			if (BasicModule.kuplenPodves == 2) 
				guiTextComp.text = Mathf.Abs(BasicModule.cenaPodves3).ToString ();
			if (BasicModule.kuplenPodves == 3) 
				guiTextComp.text = Mathf.Abs(BasicModule.cenaPodves4).ToString ();
			if (BasicModule.kuplenPodves == 4) 
				guiTextComp.text = Mathf.Abs(BasicModule.cenaPodves5).ToString ();
			if (BasicModule.kuplenPodves == 5) 
				guiTextComp.text = Mathf.Abs(BasicModule.cenaPodves6).ToString ();
			if (BasicModule.kuplenPodves == 6) 
				guiTextComp.text = Mathf.Abs(BasicModule.cenaPodves7).ToString ();
			if (BasicModule.kuplenPodves == 7) 
				guiTextComp.text = Mathf.Abs(BasicModule.cenaPodves8).ToString ();
			if(BasicModule.kuplenPodves == 8)
				if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
					guiTextComp.text = "КОМПЛЕКТ";
				else
					guiTextComp.text = "FULL SET";
		}
	}
}
