/*
 * A button visible in menu mode 2 that lowers the shared selection BasicModule.vibranMotor by one
 * per press, never below 1, and raises saveDan after each change. Hover and press both stay inert
 * while any purchase request is pending.
 */
using UnityEngine;

public class StrelkaDownMotor : MonoBehaviour{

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
		
		koefW = screenW/1280;
		koefH = screenH/720;
		
		GetComponent<GUITexture>().pixelInset = new Rect(-42*koefW, -188*koefH, 84*koefW, 53*koefH);
	}
	
	public void  Update (){
		if(BasicModule.vidMeny == 2)sost_Object_New = true;else sost_Object_New = false;
		
		if(sost_Object_New != sost_Object_Tek){
			GetComponent<GUITexture>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}	
	}
	
	
	
	public void  OnMouseOver (){
		// Highlights only when a press would actually decrement: vibranMotor is above 1 and no
		// request of any kind is open.
		if(sost_Object_Tek && BasicModule.vibranMotor > 1 && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false) GetComponent<GUITexture>().texture = textureKn_1;
		else GetComponent<GUITexture>().texture = textureKn_0;
	}
	
	public void  OnMouseExit (){GetComponent<GUITexture>().texture = textureKn_0;}
	
	
	
	/// <summary>
	/// Acts on press rather than release. For example, vibranMotor 3 becomes 2, while at 1 a press
	/// changes nothing, plays no sound and leaves saveDan untouched.
	/// </summary>
	public void  OnMouseDown (){
		
		if(sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false){
			if(BasicModule.vibranMotor > 1){
				BasicModule.vibranMotor -= 1;
				BasicModule.saveDan = true;
				if(BasicModule.soundOn==1)GetComponent<AudioSource>().PlayOneShot(clickSound, 1);
			}
		}
	}
}
