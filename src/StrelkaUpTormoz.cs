/*
 * A GUITexture arrow button, shown only while BasicModule.vidMeny is 2, that raises
 * BasicModule.vibranTormoz by one per accepted click up to BasicModule.kuplenTormoz. Start scales
 * and places it once, and Update switches visibility. The mouse callbacks handle the highlight and
 * the step. A successful step sets BasicModule.saveDan and plays clickSound when
 * BasicModule.soundOn is 1.
 */
using UnityEngine;

public class StrelkaUpTormoz : MonoBehaviour 
{
	public AudioClip clickSound;
	private bool  sost_Object_New;
	/// <summary>
	/// Applied visibility. It is false initially, so the scene's enabled value remains until
	/// vidMeny first becomes 2.
	/// </summary>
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
          
   
          // Laid out in 1280x720 units. At 1920x1080 the rect is (-63, 202.5, 126, 79.5).
          GetComponent<GUITexture>().pixelInset= new Rect(-42*koefW,135*koefH,84*koefW,53*koefH);
 	}


	public void Update ()
	{
		if(BasicModule.vidMeny==2)sost_Object_New= true;else sost_Object_New= false;
		// enabled is changed only when visibility flips, not every frame.
		if(sost_Object_New!=sost_Object_Tek)
		{
			GetComponent<GUITexture>().enabled=sost_Object_New;
		    sost_Object_Tek=sost_Object_New;		    
		}	  
	}

	void OnMouseOver()
	{
		// This mirrors the OnMouseDown test, so the highlighted texture always signals a click
		// that will act.
		if(sost_Object_Tek && BasicModule.vibranTormoz<BasicModule.kuplenTormoz && !BasicModule.okPokupkaMotor && !BasicModule.okPokupkaPodves && !BasicModule.okPokupkaShina && !BasicModule.okPokupkaTormoz) GetComponent<GUITexture>().texture=textureKn_1; else GetComponent<GUITexture>().texture=textureKn_0;
	}
	
	void OnMouseExit()
	{
	GetComponent<GUITexture>().texture=textureKn_0;
	}	  

	void OnMouseDown ()
	{			
        // A click is ignored while hidden, while any okPokupka flag is true, or once vibranTormoz
        // is no longer below kuplenTormoz. With kuplenTormoz 2, the value steps from 1 to 2 and
        // then stops.
        if(sost_Object_Tek && !BasicModule.okPokupkaMotor && !BasicModule.okPokupkaPodves && !BasicModule.okPokupkaShina && !BasicModule.okPokupkaTormoz && BasicModule.vibranTormoz<BasicModule.kuplenTormoz)
        {   
		 	BasicModule.vibranTormoz++;	
 			BasicModule.saveDan=true; 
 		    if(BasicModule.soundOn==1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1);    	
		}	
	}	 
}
