/*
 * Shows a localized stop-the-race label only while BasicModuleTrack.flagExit is set, with its font
 * size and vertical offset scaled in Start from the screen height against a 720-pixel reference.
 * Update writes visibility to the GUIText only when the wanted state differs from the last one
 * applied.
 */
using System;
using UnityEngine;

[Serializable]
public class TextNameExit : MonoBehaviour
{
    bool sost_Object_New;
    bool sost_Object_Tek;
    float screenW;
    float screenH;
    float koefW;
    float koefH;
    
    public virtual void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        // The reference size is 1280x720; at a height of 1080, koefH is 1.5, which gives font size
        // 30 and an offset of 163.5 pixels.
        koefW = screenW / 1280;
        koefH = screenH / 720;
        gameObject.GetComponent<GUIText>().fontSize = (int)(20 * koefH);
        float posY = 109 * koefH;
        Vector2 offset = gameObject.GetComponent<GUIText>().pixelOffset;
        offset.y = posY;
        gameObject.GetComponent<GUIText>().pixelOffset = offset;
        if (BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian")
        {
            gameObject.GetComponent<GUIText>().text = "ПРЕКРАТИТЬ ЗАЕЗД";
        }
        else
        {
            gameObject.GetComponent<GUIText>().text = "STOP THE RACE";
        }
    }
    
    public virtual void Update()
    {
        if (BasicModuleTrack.flagExit == true)
        {
            sost_Object_New = true;
        }
        else
        {
            sost_Object_New = false;
        }
        // sost_Object_Tek starts false, so the label keeps its scene state until flagExit first
        // becomes true.
        if (sost_Object_New != sost_Object_Tek)
        {
            gameObject.GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }
    }
    
    public virtual void Main()
    {
    }
}
