/*
 * Sizes a GUIText label from the screen height against a 720-pixel-tall reference and captions it
 * in Russian when BasicModule.Lanquage is Russian, Ukrainian or Belarusian, and "TRACK" otherwise.
 * Each frame it enables the label only while BasicModule.vidMeny is positive. It greys the text to
 * 0.4 while any of the four okPokupka flags is true, and keeps it white otherwise.
 */
using UnityEngine;

[System.Serializable]
public class TextKnTrack : MonoBehaviour
{
    private bool sost_Object_New;
    /// <summary>
    /// Visibility last written to the component; it starts false, so the first frame with vidMeny
    /// above zero enables the label.
    /// </summary>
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

        // Example: on a 1080-pixel-tall screen koefH is 1.5 and the font becomes 45; the int cast
        // drops any fraction.
        GetComponent<GUIText>().fontSize = (int)(30*koefH);

        float posY = -3 * koefH;
        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = posY;
        GetComponent<GUIText>().pixelOffset = offset;
        
        if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian") GetComponent<GUIText>().text = "ТРАССА"; else GetComponent<GUIText>().text = "TRACK";

        guiTextComp = GetComponent<GUIText>();
    }
    
    public void Update (){
        if(BasicModule.vidMeny > 0) sost_Object_New = true;   // видимо 
        else sost_Object_New = false;                     // не видимо




        // Writes enabled only when the wanted state changes, not every frame.
        if(sost_Object_New != sost_Object_Tek){
            GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }

        if(BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false) guiTextComp.color = new Color(1.0f, 1.0f, 1.0f);
        else guiTextComp.color = new Color(0.4f, 0.4f, 0.4f);        

    }
}
