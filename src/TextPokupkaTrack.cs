/*
 * Shows a purchase prompt for the currently selected track only while that track is unbought, and
 * words it by whether the player can afford it. Start sizes the text once against a 720-pixel-high
 * reference screen. Update runs every frame, reads the shared static state in BasicModule (menu
 * mode, selected track, per-track bought flags and prices, credit), writes BasicModule.moneyOk,
 * and then picks the message from that flag.
 */
using UnityEngine;

public class TextPokupkaTrack : MonoBehaviour {
	/// <summary>
	/// Visibility wanted this frame; compared with sost_Object_Tek so GUIText.enabled is written
	/// only when visibility changes.
	/// </summary>
	bool sost_Object_New;
	bool sost_Object_Tek;
	float screenW;
	float screenH;
	float koefW;
	/// <summary>
	/// Height scale against 720 pixels, e.g. a 1080-pixel-high screen gives 1.5.
	/// </summary>
	float koefH;
	GUIText guiTextComp;

	void Start () {
		screenW = Screen.width;
		screenH = Screen.height;
		koefW = screenW/1280;
		koefH = screenH/720;

		// Truncating cast: at 1080 pixels high 28*1.5 gives 42, and at 600 pixels 28*0.833 gives
		// 23.33, which becomes 23.
		GetComponent<GUIText>().fontSize = (int)(28*koefH);
		Vector2 offset = GetComponent<GUIText>().pixelOffset;
		// Only the vertical offset is reset; the horizontal offset set on the component is kept.
		offset.y = 0*koefH;
		GetComponent<GUIText>().pixelOffset = offset;

		// Cached for the per-frame text and color writes in Update.
		guiTextComp = GetComponent<GUIText>();
	}
	
	void Update () {
		// The prompt can show only in menu mode 1; any other mode hides it in the else branch.
		if (BasicModule.vidMeny == 1)
		{
			// Each of these twenty lines covers one track index, and only the line matching
			// vibranTrack acts, because the trailing else pairs with the inner bought check. An
			// unbought track (flag 0) shows the prompt and sets moneyOk true when credit is at
			// least the price, e.g. credit 500 and price 500 gives true. A bought track hides the
			// prompt and leaves moneyOk as it was. If vibranTrack is outside 1 to 20, no line
			// matches, so visibility and moneyOk keep their values from the last frame.
			if (BasicModule.vibranTrack == 1)		if (BasicModule.kuplenTrack1 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack1){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 2)		if (BasicModule.kuplenTrack2 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack2){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 3)		if (BasicModule.kuplenTrack3 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack3){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 4)		if (BasicModule.kuplenTrack4 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack4){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 5)		if (BasicModule.kuplenTrack5 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack5){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}

			if (BasicModule.vibranTrack == 6)		if (BasicModule.kuplenTrack6 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack6){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 7)		if (BasicModule.kuplenTrack7 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack7){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 8)		if (BasicModule.kuplenTrack8 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack8){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 9)		if (BasicModule.kuplenTrack9 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack9){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 10)		if (BasicModule.kuplenTrack10 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack10){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}

			if (BasicModule.vibranTrack == 11)		if (BasicModule.kuplenTrack11 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack11){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 12)		if (BasicModule.kuplenTrack12 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack12){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 13)		if (BasicModule.kuplenTrack13 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack13){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 14)		if (BasicModule.kuplenTrack14 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack14){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 15)		if (BasicModule.kuplenTrack15 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack15){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}

			if (BasicModule.vibranTrack == 16)		if (BasicModule.kuplenTrack16 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack16){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 17)		if (BasicModule.kuplenTrack17 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack17){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 18)		if (BasicModule.kuplenTrack18 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack18){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 19)		if (BasicModule.kuplenTrack19 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack19){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
			if (BasicModule.vibranTrack == 20) 		if (BasicModule.kuplenTrack20 == 0){ if (BasicModule.credit >= BasicModule.cenaTrack20){ BasicModule.moneyOk = true; }else{ BasicModule.moneyOk = false; } sost_Object_New = true;} else {sost_Object_New = false;}
		}else
		{
			sost_Object_New = false;
		}
		
		
		// Because sost_Object_Tek starts false, enabled is first written on the first frame the
		// prompt is wanted; until then the component keeps its initial enabled state.
		if (sost_Object_New != sost_Object_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}		
		
		
		// Runs every frame even while the text is hidden, and may read a moneyOk value left over
		// from an earlier frame or set elsewhere.
		if (BasicModule.moneyOk)
		{
			guiTextComp.color = new Color(1, 1, 1);
			// Exact, case-sensitive string comparison; any other value, including null, falls
			// through to the English text.
			if ( BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian" )
				guiTextComp.text = "НАЖМИТЕ ЗДЕСЬ ЧТОБЫ ОТКРЫТЬ ТРАССУ";
			else
				guiTextComp.text = "CLICK HERE TO OPEN THE RACE TRACK";
		}else
		{
            // The color is the same white as in the affordable branch, so only the text tells the
            // two states apart.
            guiTextComp.color = new Color(1, 1, 1);
            if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
                guiTextComp.text = "МАЛО МОНЕТ ДЛЯ ОТКРЫТИЯ ТРАССЫ";
            else
                guiTextComp.text = "NOT ENOUGH COINS TO OPEN THE TRACK";
		}
	}
}
