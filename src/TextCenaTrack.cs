/*
 * Shows a GUIText with the absolute value of the price of the currently selected track. The text
 * is visible only while BasicModule.vidMeny is 1 and the selected track's kuplenTrack flag is 0.
 * Start scales the font and offset from a 1280x720 layout and caches the component. Update first
 * decides visibility from BasicModule.vibranTrack and the matching kuplenTrackN field. It writes
 * enabled only on a change, and then, while visible, rewrites the text every frame from the
 * matching cenaTrackN.
 */
using UnityEngine;

public class TextCenaTrack : MonoBehaviour 
{
	private bool  sost_Object_New;
	/// <summary>
	/// Visibility last applied to the GUIText. It starts false, so the component keeps its scene
	/// setting until the first frame that wants it shown.
	/// </summary>
	private bool  sost_Object_Tek;	

  	// 180-них разрешение устройства
    private float  screenW;
    private float  screenH;
    private float  koefW;
    private float  koefH;
	
	/// <summary>
	/// Cached in Start after the layout code and used for the per-frame text writes.
	/// </summary>
	private GUIText guiTextComp;	

	public void Start () 
	{
	 	//присваиваем  значения размера экрана
          screenW = Screen.width;    
          screenH = Screen.height;
   
          
          // вычисляем  коефициент  экрана для адаптации
          koefW = screenW/1280;
          koefH = screenH/720;
          
   
	     // The cast truncates. At 720 pixels high the size is 30, and at 480 high koefH is about
	     // 0.667, so 30 times that gives about 20.
	     GetComponent<GUIText>().fontSize =(int)(30*koefH);
	     // pixelOffset is a Vector2 struct, so the copy must be written back after each change. y
	     // is read again so that the written x is kept. The result is (0, -181*koefH), for example
	     // (0, -271.5) at 1080 pixels high.
	     Vector2 offset=GetComponent<GUIText>().pixelOffset;
	     offset.x=0*koefW;
	     GetComponent<GUIText>().pixelOffset=offset;
	     offset=GetComponent<GUIText>().pixelOffset;
	     offset.y=-181*koefH;
	     GetComponent<GUIText>().pixelOffset=offset;
	     
	     guiTextComp=GetComponent<GUIText>();  
 	}

	public void Update ()
	{   
	 	// vidMeny must be 1 for the text to be visible at all. Any other value hides it.
	 	if(BasicModule.vidMeny==1)
	    {
	 		// Only the line matching vibranTrack assigns. Each else pairs with the inner if, so
	 		// the result is true only when that track's kuplenTrack is 0. For example, vibranTrack
	 		// 5 with kuplenTrack5 0 shows the price. If vibranTrack is outside 1 to 20, no line
	 		// runs and the previous frame's value is kept.
	 		if(BasicModule.vibranTrack==1) if(BasicModule.kuplenTrack1==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==2) if(BasicModule.kuplenTrack2==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==3) if(BasicModule.kuplenTrack3==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==4) if(BasicModule.kuplenTrack4==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==5) if(BasicModule.kuplenTrack5==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==6) if(BasicModule.kuplenTrack6==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==7) if(BasicModule.kuplenTrack7==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==8) if(BasicModule.kuplenTrack8==0) sost_Object_New= true;else sost_Object_New= false;  	 		  		  		 		 		
	 		if(BasicModule.vibranTrack==9) if(BasicModule.kuplenTrack9==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==10) if(BasicModule.kuplenTrack10==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==11) if(BasicModule.kuplenTrack11==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==12) if(BasicModule.kuplenTrack12==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==13) if(BasicModule.kuplenTrack13==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==14) if(BasicModule.kuplenTrack14==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==15) if(BasicModule.kuplenTrack15==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==16) if(BasicModule.kuplenTrack16==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==17) if(BasicModule.kuplenTrack17==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==18) if(BasicModule.kuplenTrack18==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==19) if(BasicModule.kuplenTrack19==0) sost_Object_New= true;else sost_Object_New= false;
	 		if(BasicModule.vibranTrack==20) if(BasicModule.kuplenTrack20==0) sost_Object_New= true;else sost_Object_New= false;
	 	}
		else sost_Object_New=false;	
			
		// GetComponent is called only when visibility flips.
		if(sost_Object_New!=sost_Object_Tek)
		{
			GetComponent<GUIText>().enabled=sost_Object_New;
		    sost_Object_Tek=sost_Object_New;		    
		}	
		
		// The text refreshes every frame while visible, so price changes show up without any
		// event.
		if(sost_Object_Tek)
		{
			// Mathf.Abs drops the sign, so a stored price of -250 displays as 250. If vibranTrack
			// matches none of 1 to 20, the text keeps its last content.
			if(BasicModule.vibranTrack==1) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack1).ToString();
			if(BasicModule.vibranTrack==2) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack2).ToString();
			if(BasicModule.vibranTrack==3) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack3).ToString();
			if(BasicModule.vibranTrack==4) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack4).ToString();
			if(BasicModule.vibranTrack==5) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack5).ToString();
			if(BasicModule.vibranTrack==6) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack6).ToString();
			if(BasicModule.vibranTrack==7) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack7).ToString();
			if(BasicModule.vibranTrack==8) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack8).ToString();
			if(BasicModule.vibranTrack==9) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack9).ToString();
			if(BasicModule.vibranTrack==10) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack10).ToString();
			if(BasicModule.vibranTrack==11) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack11).ToString();
			if(BasicModule.vibranTrack==12) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack12).ToString();
			if(BasicModule.vibranTrack==13) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack13).ToString();
			if(BasicModule.vibranTrack==14) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack14).ToString();
			if(BasicModule.vibranTrack==15) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack15).ToString();
			if(BasicModule.vibranTrack==16) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack16).ToString();
			if(BasicModule.vibranTrack==17) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack17).ToString();
			if(BasicModule.vibranTrack==18) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack18).ToString();
			if(BasicModule.vibranTrack==19) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack19).ToString();
			if(BasicModule.vibranTrack==20) guiTextComp.text=Mathf.Abs(BasicModule.cenaTrack20).ToString();			
		}
	}  	  
}
