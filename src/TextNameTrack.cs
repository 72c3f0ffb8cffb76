/*
 * Shows the selected track's title in a GUIText on the vidMeny == 1 tab. Start sets the font to 30
 * reference pixels and the offset to 177, both scaled by screen height over 720. Update enables
 * the component only when visibility changes. While the label is visible, Update rewrites the text
 * every frame from BasicModule.vibranTrack (1 to 20) and the language, so a new selection or
 * language shows on the next frame.
 */
using UnityEngine;

[
System.Serializable
]
public class TextNameTrack : MonoBehaviour
{

    /// <summary>
    /// Visibility wanted on this frame.
    /// </summary>
    private bool sost_Object_New;
    /// <summary>
    /// Visibility last written to the component; false until the first change.
    /// </summary>
    private bool sost_Object_Tek;

    private float screenW;
    private float screenH;
    private float koefW;
    private float koefH;
    
    /// <summary>
    /// Cached in Start for the per-frame text writes; the enabled toggle still looks the component
    /// up each time.
    /// </summary>
    private GUIText guiTextComp;

    public void Start()
    {

        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW/1280;
        koefH = screenH/720;

        GetComponent<GUIText>().fontSize = (int)(30*koefH);
        
        
        // At 720 pixels tall the offset is 177; at 1080 it is 265.5.
        float posY = 177 * koefH;
        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = posY;
        GetComponent<GUIText>().pixelOffset = offset;

        guiTextComp = GetComponent<GUIText>();
    }
    
    public void Update (){
        // Only tab 1 shows the label; every other value, including 0 and 2, hides it.
        if(BasicModule.vidMeny == 1 ) {        //  если вкладка "menu_image"

            sost_Object_New = true;   // видимо

        }
        else sost_Object_New = false;     // если не вкладка "menu_image"  - не видим всегда



        if(sost_Object_New != sost_Object_Tek){
            gameObject.GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }

        if (sost_Object_Tek){
            // Russian titles serve all three of these language values. Any other value, including
            // null, gets English.
            if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian"){
                // The checks do not depend on each other. A vibranTrack outside 1 to 20 matches
                // none, so the label keeps whatever text the component already holds.
                if(BasicModule.vibranTrack == 1) guiTextComp.text = "ОЗНАКОМИТЕЛЬНАЯ ТРАССА";
                if(BasicModule.vibranTrack == 2) guiTextComp.text = "КРУТЫЕ ВИРАЖИ";
                if(BasicModule.vibranTrack == 3) guiTextComp.text = "ПОДЪЕМЫ И СПУСКИ";
                if(BasicModule.vibranTrack == 4) guiTextComp.text = "ТРАМПЛИНЫ";
                if(BasicModule.vibranTrack == 5) guiTextComp.text = "ПРЕПЯТСТВИЯ НА ДОРОГЕ";
                if(BasicModule.vibranTrack == 6) guiTextComp.text = "ПОВОРОТНЫЕ МОСТЫ";
                if(BasicModule.vibranTrack == 7) guiTextComp.text = "КОЛЬЦО СМЕРТИ";
                if(BasicModule.vibranTrack == 8) guiTextComp.text = "УДАР МОЛОТА";
                if(BasicModule.vibranTrack == 9) guiTextComp.text = "ВСЕ РЕШАЕТ СКОРОСТЬ";
                if(BasicModule.vibranTrack == 10) guiTextComp.text = "ЛОПАСТИ УБИЙЦЫ";
                if(BasicModule.vibranTrack == 11) guiTextComp.text = "ИЗВИЛИСТАЯ ДОРОГА"; 
                if(BasicModule.vibranTrack == 12) guiTextComp.text = "ЭКСТРЕМАЛЬНАЯ ТРАССА";
                if(BasicModule.vibranTrack == 13) guiTextComp.text = "ОПАСНЫЙ ПОВОРОТ";
                if(BasicModule.vibranTrack == 14) guiTextComp.text = "СУПЕР ТРАМПЛИН";
                if(BasicModule.vibranTrack == 15) guiTextComp.text = "БОЧКА";
                if(BasicModule.vibranTrack == 16) guiTextComp.text = "ТЕСТ МАСТЕРСТВА";
                if(BasicModule.vibranTrack == 17) guiTextComp.text = "ДВОЙНОЕ КОЛЬЦО СМЕРТИ";
                if(BasicModule.vibranTrack == 18) guiTextComp.text = "АДРЕНАЛИН";
                if(BasicModule.vibranTrack == 19) guiTextComp.text = "ТРАССА 19";
                if(BasicModule.vibranTrack == 20) guiTextComp.text = "ТРАССА 20";                
            }
            else{
                // English titles follow the same numbering as the Russian list, so adding a track
                // means extending both branches with the same number.
                if(BasicModule.vibranTrack == 1) guiTextComp.text = "INTRODUCTORY TRACK";
                if(BasicModule.vibranTrack == 2) guiTextComp.text = "ABRUPT BENDS";
                if(BasicModule.vibranTrack == 3) guiTextComp.text = "HILLY ROAD";
                if(BasicModule.vibranTrack == 4) guiTextComp.text = "SPRINGBOARDS";
                if(BasicModule.vibranTrack == 5) guiTextComp.text = "ROAD OBSTACLES";
                if(BasicModule.vibranTrack == 6) guiTextComp.text = "ROTARY BRIDGES";
                if(BasicModule.vibranTrack == 7) guiTextComp.text = "RING OF DEATH";
                if(BasicModule.vibranTrack == 8) guiTextComp.text = "SLEDGEHAMMER HIT";
                if(BasicModule.vibranTrack == 9) guiTextComp.text = "SPEED IS IMPORTANT";
                if(BasicModule.vibranTrack == 10) guiTextComp.text = "KILLER BLADES";
                if(BasicModule.vibranTrack == 11) guiTextComp.text = "WINDING ROAD";
                if(BasicModule.vibranTrack == 12) guiTextComp.text = "EXTREME TRACK";
                if(BasicModule.vibranTrack == 13) guiTextComp.text = "DANGEROUS TURN";
                if(BasicModule.vibranTrack == 14) guiTextComp.text = "SUPER SPRINGBOARD";
                if(BasicModule.vibranTrack == 15) guiTextComp.text = "BARREL ROLL";
                if(BasicModule.vibranTrack == 16) guiTextComp.text = "SKILLS TEST";
                if(BasicModule.vibranTrack == 17) guiTextComp.text = "DOUBLE RING OF DEATH";
                if(BasicModule.vibranTrack == 18) guiTextComp.text = "ADRENALIN";
                if(BasicModule.vibranTrack == 19) guiTextComp.text = "TRACK 19";
                if(BasicModule.vibranTrack == 20) guiTextComp.text = "TRACK 20";
            }

        }

    }
}
