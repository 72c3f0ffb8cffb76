/*
 * Sizes a GUIText label to 26 reference pixels against a 720-pixel-tall screen and lifts it 26
 * scaled pixels. It captions the label in Russian for the Russian, Ukrainian or Belarusian
 * language values, and "INFORMATION" otherwise. Each frame it enables the label only while
 * BasicModule.vidMeny is positive.
 */
using UnityEngine;

[
System.Serializable
]
public class TextNameInfo : MonoBehaviour
{

    private bool sost_Object_New;
    private bool sost_Object_Tek;

    private float screenW;
    private float screenH;
    private float koefW;
    private float koefH;
    
    
    public void Start()
    {
        

        screenW = Screen.width;
        screenH = Screen.height;

        koefW = screenW/1280;
        koefH = screenH/720;

        GetComponent<GUIText>().fontSize = (int)(26*koefH);

        float posY = 26 * koefH;

        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = posY;
        GetComponent<GUIText>().pixelOffset = offset;

        if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian") GetComponent<GUIText>().text = "ИНФОРМАЦИЯ"; else GetComponent<GUIText>().text = "INFORMATION";
        
        
    }
    
    public void Update (){
        if(BasicModule.vidMeny > 0) sost_Object_New = true;   // видимо
        else sost_Object_New = false;                     // не видимо




        // Because sost_Object_Tek starts false, a non-positive vidMeny on the first frame changes
        // nothing, and the component keeps the enabled setting it began with.
        if(sost_Object_New != sost_Object_Tek){
            GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }
    }
}
