/*
 * Drives a clickable tile tied to BasicModule.kuplenShina, shown only in menu mode 2. The tile is
 * laid out from a 1280x720 reference and highlighted on hover. A click opens a purchase request by
 * setting okPokupkaShina and recording in moneyOk whether credit reaches the price of the next
 * kuplenShina step. Nothing is deducted here; the request flags are shared with the other part
 * tiles and block their clicks until cleared elsewhere.
 */
using UnityEngine;

public class PanelShina : MonoBehaviour{

	/// <summary>
	/// Desired versus last applied visibility, so enabled is written only when it changes. The
	/// applied state starts false, so the scene's initial enabled value stands until menu mode 2 is
	/// first reached.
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
		
		// At 2560x1440 both factors are 2, giving an inset of (-308, -292, 616, 584), centred
		// because each offset is half the size.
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
		// Highlights only when the tile is visible, kuplenShina is below 8 and no request of any
		// of the four kinds is open. Otherwise it forces the plain texture, which also clears a
		// highlight left over from a previous frame.
		if(BasicModule.kuplenShina < 8 && sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false) GetComponent<GUITexture>().texture = textureKn_1;
		else GetComponent<GUITexture>().texture = textureKn_0;
	}
	

	
	public void  OnMouseExit (){GetComponent<GUITexture>().texture = textureKn_0;}
	
	
	
	
	
	
	
	
	
	public void  OnMouseUp (){
		
		// Any open request blocks the click. Only kuplenShina values 1 to 7 lead to a request; 8
		// or any other value falls through with no flag change and no sound.
		if(sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false){
			
			if(BasicModule.kuplenShina == 1){
				// The request flag is raised in both branches, so only moneyOk differs. For
				// example, credit 1000 against cenaShina2 800 gives moneyOk true, while credit 700
				// gives false.
				if(BasicModule.credit >= BasicModule.cenaShina2){BasicModule.okPokupkaShina = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaShina = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenShina == 2){
				if(BasicModule.credit >= BasicModule.cenaShina3){BasicModule.okPokupkaShina = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaShina = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenShina == 3){
				if(BasicModule.credit >= BasicModule.cenaShina4){BasicModule.okPokupkaShina = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaShina = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenShina == 4){
				if(BasicModule.credit >= BasicModule.cenaShina5){BasicModule.okPokupkaShina = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaShina = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenShina == 5){
				if(BasicModule.credit >= BasicModule.cenaShina6){BasicModule.okPokupkaShina = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaShina = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenShina == 6){
				if(BasicModule.credit >= BasicModule.cenaShina7){BasicModule.okPokupkaShina = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaShina = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
			if(BasicModule.kuplenShina == 7){
				if(BasicModule.credit >= BasicModule.cenaShina8){BasicModule.okPokupkaShina = true;BasicModule.moneyOk = true;}
				else{BasicModule.okPokupkaShina = true;BasicModule.moneyOk = false;}
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
		}
	}
}
