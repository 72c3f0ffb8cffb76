/*
 * A GUITexture arrow button that is shown only while BasicModule.vidMeny is 2. Each accepted click
 * lowers BasicModule.vibranPodves by one, never below 1. Start sizes and places it once from the
 * screen size, and Update switches its visibility. The mouse callbacks swap its two textures and
 * apply the step, and each step sets BasicModule.saveDan and may play clickSound.
 */
using UnityEngine;

public class StrelkaDownPodves : MonoBehaviour 
{
	public AudioClip clickSound;
	private bool  sost_Object_New;
	/// <summary>
	/// Last visibility written to the GUITexture. It starts false, so the component keeps its scene
	/// setting until vidMeny first becomes 2.
	/// </summary>
	private bool  sost_Object_Tek;	
	public Texture textureKn_0;
	public Texture textureKn_1;
  	//180-них разрешение устройства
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
          
   
          // The inset is laid out for 1280x720 and scaled on each axis. At 1920x1080 both factors
          // are 1.5, which gives (-63, -282, 126, 79.5).
          GetComponent<GUITexture>().pixelInset= new Rect(-42*koefW,-188*koefH,84*koefW,53*koefH);
 	}


	public void Update ()
	{
		if(BasicModule.vidMeny==2)sost_Object_New= true;else sost_Object_New= false;
		// enabled is written only when the state changes, not every frame.
		if(sost_Object_New!=sost_Object_Tek)
		{
			GetComponent<GUITexture>().enabled=sost_Object_New;
		    sost_Object_Tek=sost_Object_New;		    
		}	  
	}

	void OnMouseOver()
	{
		// The highlight texture appears only under the same conditions that let OnMouseDown act.
		if(sost_Object_Tek && BasicModule.vibranPodves>1 && !BasicModule.okPokupkaMotor && !BasicModule.okPokupkaPodves && !BasicModule.okPokupkaShina && !BasicModule.okPokupkaTormoz) GetComponent<GUITexture>().texture=textureKn_1; else GetComponent<GUITexture>().texture=textureKn_0;
	}
	
	void OnMouseExit()
	{
	GetComponent<GUITexture>().texture=textureKn_0;
	}	  

	void OnMouseDown ()
	{			
        // Nothing happens while the button is hidden, while any okPokupka flag is set, or at the
        // floor. From 2 the value drops to 1, and later clicks are ignored.
        if(sost_Object_Tek && !BasicModule.okPokupkaMotor && !BasicModule.okPokupkaPodves && !BasicModule.okPokupkaShina && !BasicModule.okPokupkaTormoz && BasicModule.vibranPodves>1)
        {   
		 	BasicModule.vibranPodves--;	
 			BasicModule.saveDan=true; 
 		    if(BasicModule.soundOn==1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1);    	
		}	
	}	 
}
