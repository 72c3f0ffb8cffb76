/*
 * Shows a GUIText on the vidMeny == 2 tab that holds a cenaMotor value chosen by
 * BasicModule.kuplenMotor. For kuplenMotor 1 to 7 it prints the absolute value of the cenaMotor
 * field one number higher, and at 8 it prints a Russian phrase or "FULL SET". Start sizes the font
 * and raises it against a 720-pixel-tall reference. Update hides the label on other tabs or when
 * kuplenMotor exceeds 8.
 */
using UnityEngine;

[
System.Serializable
]
public class TextMotor : MonoBehaviour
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

        // Lifts the label 106 reference pixels: exactly 106 at 720 pixels tall, about 70.7 at 480.
        float posY = 106 * koefH;
        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = posY;
        GetComponent<GUIText>().pixelOffset = offset;

        guiTextComp = GetComponent<GUIText>();
    }
    
    public void Update (){
        if(BasicModule.vidMeny == 2 ) {        //  если вкладка "двигатель"
        
            // Values of zero or below still count as visible, but no branch below matches them, so
            // the text keeps whatever it last held.
            if(BasicModule.kuplenMotor <= 8)  sost_Object_New = true;   // видимо
            else sost_Object_New = false;                     // не видимо
        }
        else sost_Object_New = false;     // если не вкладка "двигатель",  то объект не видим всегда



        if(sost_Object_New != sost_Object_Tek){
            GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }

        // Text is rewritten only while visible, so a hidden label keeps its old text until it is
        // shown again.
        if(sost_Object_Tek){
            // Example: kuplenMotor 3 selects cenaMotor4; Mathf.Abs drops a minus sign, so -500
            // prints as 500.
            if(BasicModule.kuplenMotor == 1) guiTextComp.text = Mathf.Abs(BasicModule.cenaMotor2).ToString();
            if(BasicModule.kuplenMotor == 2) guiTextComp.text = Mathf.Abs(BasicModule.cenaMotor3).ToString();
            if(BasicModule.kuplenMotor == 3) guiTextComp.text = Mathf.Abs(BasicModule.cenaMotor4).ToString();
            if(BasicModule.kuplenMotor == 4) guiTextComp.text = Mathf.Abs(BasicModule.cenaMotor5).ToString();
            if(BasicModule.kuplenMotor == 5) guiTextComp.text = Mathf.Abs(BasicModule.cenaMotor6).ToString();
            if(BasicModule.kuplenMotor == 6) guiTextComp.text = Mathf.Abs(BasicModule.cenaMotor7).ToString();
            if(BasicModule.kuplenMotor == 7) guiTextComp.text = Mathf.Abs(BasicModule.cenaMotor8).ToString();
            if(BasicModule.kuplenMotor == 8) {
                if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian") guiTextComp.text = "КОМПЛЕКТ";
                else guiTextComp.text = "FULL SET";
            }

        }
    }
}
