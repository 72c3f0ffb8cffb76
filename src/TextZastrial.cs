/*
 * Shows a localized hint to press ESC and restart the race when BasicModuleTrack.timeZastrial goes
 * above 3. The hint stays hidden during an accident, after the finish or while exiting. Start
 * sizes the font from the screen height and caches the GUIText that Update writes the text into.
 * The enabled state is changed only when it differs from the last one applied.
 */
using System;
using UnityEngine;

[Serializable]
public class TextZastrial : MonoBehaviour
{
    bool sost_Object_New;
    bool sost_Object_Tek;
    float screenW;
    float screenH;
    float koefW;
    float koefH;
    
    GUIText guiTextComp;
    
    public virtual void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW / 1280;
        koefH = screenH / 720;
        gameObject.GetComponent<GUIText>().fontSize = (int)(40 * koefH);
        guiTextComp = gameObject.GetComponent<GUIText>();
    }
    
    public virtual void Update()
    {
        // Any of the three flags overrides the timer; the hint appears only if timeZastrial
        // exceeds 3 and none of them is set.
        if (BasicModuleTrack.timeZastrial > 3)
        {
            if (BasicModuleTrack.flagAvaria != 0 || BasicModuleTrack.flagFinish == true || BasicModuleTrack.flagExit == true)
            {
                sost_Object_New = false;
            }
            else
            {
                sost_Object_New = true;
            }
        }
        else
        {
            sost_Object_New = false;
        }
        if (sost_Object_New != sost_Object_Tek)
        {
            gameObject.GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }
        // The text is reassigned every frame, even while the hint is disabled, so the current
        // Lanquage value always decides the wording.
        if (BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian")
        {
            guiTextComp.text = "Если машина застряла" + "\n" + "нажмите ESC для выхода в меню" + "\n" + "и начните гонку с начала";
        }
        else
        {
            guiTextComp.text = "If the car is stuck" + "\n" + "press ESC to exit to menu" + "\n" + "and start the race from the beginning";
        }
    }
    
    public virtual void Main()
    {
    }
}
