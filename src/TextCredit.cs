/*
 * Shows the absolute value of BasicModule.credit in a GUIText whenever BasicModule.vidMeny is
 * above 0. Start scales the font and offset from a 1280x720 layout and caches the component, and
 * Update handles visibility and refreshes the text.
 */
using UnityEngine; 

public class TextCredit : MonoBehaviour
{
	private bool  sost_Object_New;
	/// <summary>
	/// Applied visibility. It starts false, so nothing is written until vidMeny first becomes
	/// positive.
	/// </summary>
	private bool  sost_Object_Tek;	

  	// 180-них разрешение устройства
    private float  screenW;
    private float  screenH;
    private float  koefW;
    private float  koefH;
	
	private GUIText guiTextComp;	

	public void Start () 
	{
	 	//присваиваем  значения размера экрана
          screenW = Screen.width;    
          screenH = Screen.height;
   
          
          // вычисляем  коефициент  экрана для адаптации
          koefW = screenW/1280;
          koefH = screenH/720;
          
   
	     // The font size truncates to an int. At 720 pixels high it is 40, and at 1080 high it is
	     // 60.
	     GetComponent<GUIText>().fontSize =(int)(40*koefH);
	     // The Vector2 copy is written back after each axis change. At 1920x1080 the final offset
	     // is (67.5, -6).
	     Vector2 offset=GetComponent<GUIText>().pixelOffset;
	     offset.x=45*koefW;
	     GetComponent<GUIText>().pixelOffset=offset;
	     offset=GetComponent<GUIText>().pixelOffset;
	     offset.y=-4*koefH;
	     GetComponent<GUIText>().pixelOffset=offset;
	     
	     guiTextComp=GetComponent<GUIText>();  
 	}

	public void Update ()
	{
        // Any positive vidMeny shows the text, and zero or a negative value hides it.
        if(BasicModule.vidMeny>0) sost_Object_New= true;else sost_Object_New= false;
  				
		// The component is enabled or disabled only when the state changes.
		if(sost_Object_New!=sost_Object_Tek)
		{
			GetComponent<GUIText>().enabled=sost_Object_New;
		    sost_Object_Tek=sost_Object_New;		    
		}	
		
		// The text is rewritten every frame while visible. Mathf.Abs makes a credit of -120 appear
		// as 120.
		if(sost_Object_Tek) guiTextComp.text=Mathf.Abs(BasicModule.credit).ToString();		
	}  	  
}
