/*
 * A left arrow GUITexture, visible only while BasicModule.vidMeny is 1, that steps
 * BasicModule.vibranTrack down to a floor of 1. Each step also sets BasicModule.infoTrack and
 * BasicModule.saveDan, and plays clickSound if sound is on. Start scales and places the button,
 * Update toggles it, and the mouse callbacks handle the highlight and the step.
 */
using UnityEngine;

public class StrelkaLTrack : MonoBehaviour 
{
	public  AudioClip clickSound;
	private bool  sost_Object_New;
	private bool  sost_Object_Tek;	
	public Texture textureKn_0;
	public Texture textureKn_1;
  	// 180-них разрешение устройства
    private float  screenW;
    private float  screenH;
    private float  koefW;
    private float  koefH;


	public void Start () 
	{
		  //присваиваем  значения размера экрана
          screenW = Screen.width;    
          screenH = Screen.height;
   
          
          // вычисляем  коефициент  экрана для адаптации
          koefW = screenW/1280;
          koefH = screenH/720;
          
   
          // Scaled from 1280x720. At 1920x1080 the rect is (-705, -165, 180, 330).
          GetComponent<GUITexture>().pixelInset= new Rect(-470*koefW,-110*koefH,120*koefW,220*koefH);
 	}


	public void Update ()
	{
		// Visibility changes are written only when the state differs from sost_Object_Tek.
		if(BasicModule.vidMeny==1) sost_Object_New=true; else sost_Object_New=false;
		if(sost_Object_New!=sost_Object_Tek)
		{
			GetComponent<GUITexture>().enabled=sost_Object_New;
		    sost_Object_Tek=sost_Object_New;		    
		}	  
	}

	void OnMouseOver()
	{
		// Unlike OnMouseDown, this does not check visibility and tests only the floor.
		if(BasicModule.vibranTrack>1) GetComponent<GUITexture>().texture=textureKn_1; else GetComponent<GUITexture>().texture=textureKn_0;
	}
	
	void OnMouseExit()
	{
	GetComponent<GUITexture>().texture=textureKn_0;
	}	  

	void OnMouseDown ()
	{	
        // Clicks count only while visible and above 1.
        if(sost_Object_Tek && BasicModule.vibranTrack>1)
        {		
		 	BasicModule.vibranTrack--;	
		 	// infoTrack is true only when the new value is 1. For example, 3 to 2 clears it, and 2
		 	// to 1 sets it.
		 	if(BasicModule.vibranTrack==1) BasicModule.infoTrack=true; else BasicModule.infoTrack=false;
 			BasicModule.saveDan=true; 
 			if(BasicModule.soundOn==1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1);		
		}	 	
	}	  
}
