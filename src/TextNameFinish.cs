/*
 * Shows a localized finish label once BasicModuleTrack.flagFinish is set and carSpeedC has dropped
 * to 1 or below. Start scales the font size and vertical offset from the screen height against a
 * 720-pixel reference. Visibility is written only when the wanted state differs from the last one
 * applied.
 */
using System;
using UnityEngine;

[Serializable]
public class TextNameFinish : MonoBehaviour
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
        koefW = screenW / 1280;
        // At a height of 720, koefH is 1, giving font size 30 and offset 177; at 360 both halve,
        // to 15 and 88.5.
        koefH = screenH / 720;
        gameObject.GetComponent<GUIText>().fontSize = (int)(30 * koefH);
        float posY = 177 * koefH;
        Vector2 offset = gameObject.GetComponent<GUIText>().pixelOffset;
        offset.y = posY;
        gameObject.GetComponent<GUIText>().pixelOffset = offset;
        if (BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian")
        {
            gameObject.GetComponent<GUIText>().text = "Ф И Н И Ш";
        }
        else
        {
            gameObject.GetComponent<GUIText>().text = "F I N I S H";
        }
    }
    
    public virtual void Update()
    {
        // Both conditions must hold, so the label stays hidden while the car is still rolling
        // after the finish.
        if (BasicModuleTrack.flagFinish == true && BasicModuleTrack.carSpeedC <= 1)
        {
            sost_Object_New = true;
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
    }
    
    public virtual void Main()
    {
    }
}
