/*
 * Shows a 640x408 panel, scaled from a 1280x720 layout and centred on the object, only while
 * BasicModule.vidMeny is 1. The GUITexture is toggled only when that condition changes, and the
 * panel has no mouse handling.
 */
using UnityEngine;

public class PanelTrack : MonoBehaviour{

	bool sost_Object_New;
	bool sost_Object_Tek;

	public AudioClip clickSound;

	float screenW;
	float screenH;
	
	float koefW;
	float koefH;
	
	
	public void Start(){
		screenW = Screen.width;screenH = Screen.height;
		
		koefW = screenW/1280;
		koefH = screenH/720;
		
		GetComponent<GUITexture>().pixelInset = new Rect(-320*koefW, -204*koefH, 640*koefW, 408*koefH);
	}
	
	public void  Update (){
		if(BasicModule.vidMeny == 1)sost_Object_New = true;else sost_Object_New = false;
		
		if(sost_Object_New != sost_Object_Tek){
			GetComponent<GUITexture>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}	
	}

}
