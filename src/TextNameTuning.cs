/*
 * Shows a GUIText heading that depends on which of BasicModule's okPokupkaMotor, okPokupkaShina,
 * okPokupkaPodves and okPokupkaTormoz flags are true, and shows it only while at least one of them
 * is. Start scales against an 800 by 480 reference, so font 20 and offset 109 become 45 and 245.25
 * on a 1080-pixel-tall screen. The heading is in Russian for the Russian, Ukrainian and Belarusian
 * language values, and in English otherwise.
 */
using UnityEngine;

[
System.Serializable
]
public class TextNameTuning : MonoBehaviour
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
        koefW = screenW/800;
        koefH = screenH/480;
        
        GetComponent<GUIText>().fontSize = (int)(20*koefH);
        
        
        float posY = 109 * koefH;
        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = posY;
        GetComponent<GUIText>().pixelOffset = offset;

        guiTextComp = GetComponent<GUIText>();
        
    }
    
    public void Update (){
        if(BasicModule.okPokupkaMotor || BasicModule.okPokupkaShina || BasicModule.okPokupkaPodves || BasicModule.okPokupkaTormoz) sost_Object_New = true;   // видимо
        else sost_Object_New = false;                     // не видимо




        // Enabled is written only on a change, and the first write happens the first time any flag
        // becomes true.
        if(sost_Object_New != sost_Object_Tek){
            GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }

        if (sost_Object_Tek){
            if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian"){
                // When several flags are true, each later check overwrites the earlier one.
                // okPokupkaTormoz wins over okPokupkaPodves, which wins over okPokupkaShina, which
                // wins over okPokupkaMotor.
                if(BasicModule.okPokupkaMotor) guiTextComp.text = "АПГРЕЙД ДВИГАТЕЛЯ";
                if(BasicModule.okPokupkaShina) guiTextComp.text = "АПГРЕЙД ШИН";
                if(BasicModule.okPokupkaPodves) guiTextComp.text = "АПГРЕЙД ПОДВЕСКИ";
                if(BasicModule.okPokupkaTormoz) guiTextComp.text = "АПГРЕЙД ТОРМОЗОВ";
            }
            else{
                // The same order applies here, so with several flags set both languages name the
                // same part.
                if(BasicModule.okPokupkaMotor) guiTextComp.text = "ENGINE UPGRADE";
                if(BasicModule.okPokupkaShina) guiTextComp.text = "TIRES UPGRADE";
                if(BasicModule.okPokupkaPodves) guiTextComp.text = "SUSPENSIONS UPGRADE";
                if(BasicModule.okPokupkaTormoz) guiTextComp.text = "BRAKE UPGRADE";
            }

        }
    }
}
