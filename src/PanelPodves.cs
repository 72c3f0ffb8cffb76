/*
 * Drives a clickable tile tied to BasicModule.kuplenPodves that is visible only while the shared
 * menu mode BasicModule.vidMeny equals 2. Start sizes the tile from a 1280x720 layout. Update
 * shows or hides it. The mouse handlers swap between two textures to highlight it. A click records
 * a pending purchase request in BasicModule for the next kuplenPodves step. The click spends
 * nothing itself: it sets okPokupkaPodves and stores in moneyOk whether credit covers that step's
 * price, leaving the outcome to code that reads those shared flags.
 */
using UnityEngine;

public class PanelPodves : MonoBehaviour{

	/// <summary>
	/// Desired visibility, computed each frame and compared with sost_Object_Tek, the state last
	/// applied, so GUITexture.enabled is written only on a change. Both start false, so until
	/// vidMeny first equals 2 the texture keeps the enabled state it has in the scene.
	/// </summary>
	bool sost_Object_New;
	bool sost_Object_Tek;

	public AudioClip clickSound;
	
	public Texture textureKn_0;
	public Texture textureKn_1;
	
	float screenW;
	float screenH;
	
	float koefW;
	float koefH;
	
	
	public void Start(){
		screenW = Screen.width;screenH = Screen.height;
		
		// Scale factors against a 1280x720 reference. At 1920x1080 both are 1.5 and the inset
		// becomes (-231, -219, 462, 438). It stays centred on the object because each offset is
		// minus half the size.
		koefW = screenW/1280;
		koefH = screenH/720;
		
		GetComponent<GUITexture>().pixelInset = new Rect(-154*koefW, -146*koefH, 308*koefW, 292*koefH);
	}
	
	public void  Update (){
		if(BasicModule.vidMeny == 2)sost_Object_New = true;else sost_Object_New = false;
		
		if(sost_Object_New != sost_Object_Tek){
			GetComponent<GUITexture>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}	
	}
	
	
	public void  OnMouseOver (){
		// Highlights only while the tile is visible, kuplenPodves is below 8 and none of the four
		// purchase requests is pending, so the tile never lights up behind an open request.
		if(BasicModule.kuplenPodves < 8 && sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)GetComponent<GUITexture>().texture = textureKn_1;
		else GetComponent<GUITexture>().texture = textureKn_0;
	}
	
	public void  OnMouseExit (){GetComponent<GUITexture>().texture = textureKn_0;}
	
	
	public void  OnMouseUp (){
		
		// Uses the same pending-request guard as the hover check, so a click while any okPokupka
		// flag is set does nothing. Only kuplenPodves values 1 to 7 act; each compares credit with
		// the next price, so value 1 checks cenaPodves2 and value 7 checks cenaPodves8.
		if(sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false){
			if(BasicModule.kuplenPodves == 1){
				// okPokupkaPodves is set whether or not credit suffices, and moneyOk carries the
				// result. For example, credit 300 against a price of 250 gives true, and against
				// 400 gives false.
				if(BasicModule.credit >= BasicModule.cenaPodves2){BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenPodves == 2){
				if(BasicModule.credit >= BasicModule.cenaPodves3){BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenPodves == 3){
				if(BasicModule.credit >= BasicModule.cenaPodves4){BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenPodves == 4){
				if(BasicModule.credit >= BasicModule.cenaPodves5){BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenPodves == 5){
				if(BasicModule.credit >= BasicModule.cenaPodves6){BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenPodves == 6){
				if(BasicModule.credit >= BasicModule.cenaPodves7){BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenPodves == 7){
				if(BasicModule.credit >= BasicModule.cenaPodves8){BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaPodves = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
		}
	}
}
