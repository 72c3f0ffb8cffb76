/*
 * Shows a GUITexture covering the whole 1280x720 reference area, centred on the object, only while
 * BasicModule.flagExitGame is true. Its enabled state is written only when that flag changes.
 */
using UnityEngine;

public class Podlojka : MonoBehaviour{

	bool sost_Object_New;
	bool sost_Object_Tek;

	float screenW;
	float screenH;
	
	float koefW;
	float koefH;
	
	
	public void Start(){
		screenW = Screen.width;screenH = Screen.height;
		
		koefW = screenW/1280;
		koefH = screenH/720;
		
		GetComponent<GUITexture>().pixelInset = new Rect(-640*koefW, -360*koefH, 1280*koefW, 720*koefH);
	}
	
	public void  Update (){
		if(BasicModule.flagExitGame){
			sost_Object_New = true;
		}else sost_Object_New = false;
		
		if(sost_Object_New != sost_Object_Tek){
			GetComponent<GUITexture>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}	
	}

}
