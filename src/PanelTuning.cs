/*
 * Shows a 400x255 panel scaled from an 800x480 layout, unlike the 1280x720 panels. It is visible
 * whenever any of the four okPokupka request flags is set, so it appears once a part tile opens a
 * request and hides when all are cleared.
 */
using UnityEngine;

public class PanelTuning : MonoBehaviour{

	bool sost_Object_New;
	bool sost_Object_Tek;
	
	float screenW;
	float screenH;
	
	float koefW;
	float koefH;
	
	
	public void Start(){
		screenW = Screen.width;screenH = Screen.height;
		
		koefW = screenW/800;
		koefH = screenH/480;
		
		GetComponent<GUITexture>().pixelInset = new Rect(-200*koefW, -127*koefH, 400*koefW, 255*koefH);
	}
	
	public void  Update (){
		if(BasicModule.okPokupkaMotor || BasicModule.okPokupkaShina || BasicModule.okPokupkaPodves || BasicModule.okPokupkaTormoz) sost_Object_New = true; else sost_Object_New = false;
		
		if(sost_Object_New != sost_Object_Tek){
			GetComponent<GUITexture>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}	
	}
	
	
}
