/*
 * Drives a clickable tile tied to BasicModule.kuplenTormoz, visible only while vidMeny equals 2.
 * Start fixes its size from a 1280x720 reference, Update toggles visibility on change, and hover
 * swaps textures. A click with no request pending sets okPokupkaTormoz and stores in moneyOk
 * whether credit covers the price of the next step. Spending and clearing the request are left to
 * code reading those shared BasicModule flags.
 */
using UnityEngine;

public class PanelTormoz : MonoBehaviour{

	/// <summary>
	/// Pair used to write GUITexture.enabled only on a change. Both start false, so a texture
	/// enabled in the scene stays visible until vidMeny has first equalled 2 and then left it.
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
		
		// Ratios to the 1280x720 layout. At 1280x720 itself both are 1 and the inset is exactly
		// (-154, -146, 308, 292).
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
		// The highlight appears only when a click could open a request: the tile is visible,
		// kuplenTormoz is below 8 and all four okPokupka flags are false.
		if(BasicModule.kuplenTormoz < 8 && sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)GetComponent<GUITexture>().texture = textureKn_1;
		else GetComponent<GUITexture>().texture = textureKn_0;
	}
	
	public void  OnMouseExit (){GetComponent<GUITexture>().texture = textureKn_0;}
	
	
	public void  OnMouseUp (){
		
		// This guard checks all four request flags, so a tormoz request cannot be opened while a
		// request of another kind is pending.
		if(sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false){
			// Each branch checks the price one step above the current kuplenTormoz value, from
			// cenaTormoz2 for value 1 up to cenaTormoz8 for value 7.
			if(BasicModule.kuplenTormoz == 1){
				// Credit equal to the price counts as enough because the test is >=. For example,
				// credit 500 against cenaTormoz2 500 sets moneyOk true.
				if(BasicModule.credit >= BasicModule.cenaTormoz2){BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenTormoz == 2){
				if(BasicModule.credit >= BasicModule.cenaTormoz3){BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenTormoz == 3){
				if(BasicModule.credit >= BasicModule.cenaTormoz4){BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenTormoz == 4){
				if(BasicModule.credit >= BasicModule.cenaTormoz5){BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenTormoz == 5){
				if(BasicModule.credit >= BasicModule.cenaTormoz6){BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenTormoz == 6){
				if(BasicModule.credit >= BasicModule.cenaTormoz7){BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenTormoz == 7){
				if(BasicModule.credit >= BasicModule.cenaTormoz8){BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaTormoz = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
		}
	}
}
