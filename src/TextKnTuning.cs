/*
 * Sizes a GUIText label from the screen height against a 720-pixel reference and captions it in
 * Russian for the Russian, Ukrainian or Belarusian language values, or "UPGRADE" for any other.
 * Each frame it enables the label only while BasicModule.vidMeny is above zero, and it turns the
 * text grey while any okPokupka flag is true.
 */
using UnityEngine;

[
System.Serializable
]
public class TextKnTuning : MonoBehaviour
{


    private bool sost_Object_New;
    private bool sost_Object_Tek;
    
    
    private float screenW;
    private float screenH;
    private float koefW;
    private float koefH;
    
    
    
    private GUIText guiTextComp;
    
    public void Start()
    {

        screenW = Screen.width;
        screenH = Screen.height;

        koefW = screenW/1280;
        koefH = screenH/720;

        GetComponent<GUIText>().fontSize = (int)(30*koefH);

        // Sets a small downward nudge: -3 at 720 pixels tall, -6 at 1440.
        float posY = -3 * koefH;
        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = posY;
        GetComponent<GUIText>().pixelOffset = offset;

        if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian") GetComponent<GUIText>().text = "АПГРЕЙД"; else GetComponent<GUIText>().text = "UPGRADE";

        guiTextComp = GetComponent<GUIText>();
    }
    
    public void Update (){
        if(BasicModule.vidMeny > 0) sost_Object_New = true;   // видимо
        else sost_Object_New = false;                     // не видимо




        // The change check keeps enabled from being reassigned on every frame.
        if(sost_Object_New != sost_Object_Tek){
            GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }

        // Colour is set every frame, hidden or not, so it follows the flags at once. All four
        // flags false gives white; any true gives grey.
        if(BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false) guiTextComp.color = new Color(1.0f, 1.0f, 1.0f);
        else guiTextComp.color = new Color(0.4f, 0.4f, 0.4f);

    }
}
