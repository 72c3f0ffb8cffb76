/*
 * Shows a purchase button while the menu mode vidMeny is 1 and the selected track, vibranTrack
 * from 1 to 20, has not been bought, and completes the purchase on click. Update maps vibranTrack
 * to its kuplenTrackN flag to decide visibility and toggles the GUITexture only when that changes.
 * The click does not compare credit itself but relies on the shared moneyOk flag. It then deducts
 * the matching cenaTrackN, marks the track bought, raises saveDan and plays the kassaSound clip
 * when sound is on.
 */
using UnityEngine;

public class PanelPokupkaTrack : MonoBehaviour{

	/// <summary>
	/// Desired and applied visibility. Both start false, so the texture keeps its scene state until
	/// the desired value first becomes true.
	/// </summary>
	bool sost_Object_New;
	bool sost_Object_Tek;

	public AudioClip kassaSound;
	
	float screenW;
	float screenH;
	
	float koefW;
	float koefH;
	
	
	public void Start(){
		screenW = Screen.width;screenH = Screen.height;
		
		// Scale factors against a 1280x720 reference. At 640x360 both are 0.5 and the inset
		// becomes (-147.5, -20, 294.5, 39.5), a 589x79 strip centred on the object.
		koefW = screenW/1280;
		koefH = screenH/720;
		
		GetComponent<GUITexture>().pixelInset = new Rect(-295*koefW, -40*koefH, 589*koefW, 79*koefH);
	}
	
	public void  Update (){
		if(BasicModule.vidMeny == 1){
			
			// Each else binds to the inner kuplenTrack test, so a vibranTrack outside 1 to 20
			// matches no line. In that case sost_Object_New keeps last frame's value instead of
			// being reset.
			if(BasicModule.vibranTrack==1)if(BasicModule.kuplenTrack1==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==2)if(BasicModule.kuplenTrack2==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==3)if(BasicModule.kuplenTrack3==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==4)if(BasicModule.kuplenTrack4==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==5)if(BasicModule.kuplenTrack5==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==6)if(BasicModule.kuplenTrack6==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==7)if(BasicModule.kuplenTrack7==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==8)if(BasicModule.kuplenTrack8==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==9)if(BasicModule.kuplenTrack9==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==10)if(BasicModule.kuplenTrack10==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==11)if(BasicModule.kuplenTrack11==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==12)if(BasicModule.kuplenTrack12==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==13)if(BasicModule.kuplenTrack13==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==14)if(BasicModule.kuplenTrack14==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==15)if(BasicModule.kuplenTrack15==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==16)if(BasicModule.kuplenTrack16==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==17)if(BasicModule.kuplenTrack17==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==18)if(BasicModule.kuplenTrack18==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==19)if(BasicModule.kuplenTrack19==0)sost_Object_New = true;else sost_Object_New = false;
			if(BasicModule.vibranTrack==20)if(BasicModule.kuplenTrack20==0)sost_Object_New = true;else sost_Object_New = false;
			
		}else sost_Object_New = false;
		
		if(sost_Object_New != sost_Object_Tek){
			GetComponent<GUITexture>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}	
	}
	
	public void  OnMouseDown (){
		// A hidden button ignores presses, so a track already marked bought cannot be charged
		// again.
		if(sost_Object_Tek){
			// No credit comparison happens here, and the charge depends entirely on moneyOk being
			// true. In the classes shown, moneyOk is written only by the part tiles' clicks.
			if(BasicModule.moneyOk){
				// Worked case: vibranTrack 3, credit 500 and cenaTrack3 200 leave credit at 300
				// and kuplenTrack3 at 1. On the next Update the track reads as bought and the
				// button hides.
				if(BasicModule.vibranTrack==1){BasicModule.credit -= BasicModule.cenaTrack1;BasicModule.kuplenTrack1 = 1;}
				if(BasicModule.vibranTrack==2){BasicModule.credit -= BasicModule.cenaTrack2;BasicModule.kuplenTrack2 = 1;}
				if(BasicModule.vibranTrack==3){BasicModule.credit -= BasicModule.cenaTrack3;BasicModule.kuplenTrack3 = 1;}
				if(BasicModule.vibranTrack==4){BasicModule.credit -= BasicModule.cenaTrack4;BasicModule.kuplenTrack4 = 1;}
				if(BasicModule.vibranTrack==5){BasicModule.credit -= BasicModule.cenaTrack5;BasicModule.kuplenTrack5 = 1;}
				if(BasicModule.vibranTrack==6){BasicModule.credit -= BasicModule.cenaTrack6;BasicModule.kuplenTrack6 = 1;}
				if(BasicModule.vibranTrack==7){BasicModule.credit -= BasicModule.cenaTrack7;BasicModule.kuplenTrack7 = 1;}
				if(BasicModule.vibranTrack==8){BasicModule.credit -= BasicModule.cenaTrack8;BasicModule.kuplenTrack8 = 1;}
				if(BasicModule.vibranTrack==9){BasicModule.credit -= BasicModule.cenaTrack9;BasicModule.kuplenTrack9 = 1;}
				if(BasicModule.vibranTrack==10){BasicModule.credit -= BasicModule.cenaTrack10;BasicModule.kuplenTrack10 = 1;}
				if(BasicModule.vibranTrack==11){BasicModule.credit -= BasicModule.cenaTrack11;BasicModule.kuplenTrack11 = 1;}
				if(BasicModule.vibranTrack==12){BasicModule.credit -= BasicModule.cenaTrack12;BasicModule.kuplenTrack12 = 1;}
				if(BasicModule.vibranTrack==13){BasicModule.credit -= BasicModule.cenaTrack13;BasicModule.kuplenTrack13 = 1;}
				if(BasicModule.vibranTrack==14){BasicModule.credit -= BasicModule.cenaTrack14;BasicModule.kuplenTrack14 = 1;}
				if(BasicModule.vibranTrack==15){BasicModule.credit -= BasicModule.cenaTrack15;BasicModule.kuplenTrack15 = 1;}
				if(BasicModule.vibranTrack==16){BasicModule.credit -= BasicModule.cenaTrack16;BasicModule.kuplenTrack16 = 1;}
				if(BasicModule.vibranTrack==17){BasicModule.credit -= BasicModule.cenaTrack17;BasicModule.kuplenTrack17 = 1;}
				if(BasicModule.vibranTrack==18){BasicModule.credit -= BasicModule.cenaTrack18;BasicModule.kuplenTrack18 = 1;}
				if(BasicModule.vibranTrack==19){BasicModule.credit -= BasicModule.cenaTrack19;BasicModule.kuplenTrack19 = 1;}
				if(BasicModule.vibranTrack==20){BasicModule.credit -= BasicModule.cenaTrack20;BasicModule.kuplenTrack20 = 1;}

				// Set after credit and the ownership flag have both changed, so whatever reads
				// saveDan sees the finished purchase. The sound plays only when soundOn is exactly
				// 1.
				BasicModule.saveDan = true;
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(kassaSound, 1);
			}
		}
	}
	

}
