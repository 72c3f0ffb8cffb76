/*
 * Shows a localized controls-and-tips message as a horizontally scrolling ticker on the attached
 * GUIText. Start scales the font and vertical offset to the screen height against a 720-pixel
 * base, picks the text by BasicModule.Lanquage and caches the component. Update shows the text
 * while BasicModule.vidMeny is positive and moves it left each frame, wrapping back to the right
 * end.
 */
using UnityEngine;

[System.Serializable]
public class TextInfo : MonoBehaviour
{
    /// <summary>
    /// Desired and last-applied visibility; Update writes GUIText.enabled only when these two
    /// differ.
    /// </summary>
    private bool sost_Object_New = false;
    private bool sost_Object_Tek = false;

    private float screenW;
    private float screenH;
    private float koefW;
    private float koefH;

    private GUIText guiTextComp;


    private float pozition_X;


    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        // Scale factors against a 1280x720 layout, e.g. a 1080-pixel-tall screen gives koefH 1.5
        // and a font size of (int)(30*1.5) = 45.
        koefW = screenW/1280;
        koefH = screenH/720;

        GetComponent<GUIText>().fontSize = (int)(30*koefH);
        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = 4*koefH;
        GetComponent<GUIText>().pixelOffset = offset;

        // Only these three language values select the first text; any other value gets the English
        // one.
        if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
            GetComponent<GUIText>().text = "УПРАВЛЕНИЕ МАШИНОЙ:" +
                "   ПЕРЕМЕЩЕНИЕ МЫШИ В ЛЕВО И ПРАВО - ПОВОРОТ РУЛЯ." +
                "  НАЖАТИЕ ЛЕВОЙ КНОПКИ МЫШИ - ГАЗ."+
                "   НАЖАТИЕ ПРАВОЙ КНОПКИ МЫШИ - ТОРМОЗ."+
                "   НАЖАТИЕ ЛЕВОЙ И ПРАВОЙ КНОПОК МЫШИ ОДНОВРЕМЕННО - ДВИЖЕНИЕ НАЗАД." +
                "                              СОВЕТЫ ПО ВОЖДЕНИЮ АВТОМОБИЛЯ:" +
                " ПРИДЕРЖИВАЙТЕСЬ РЕКОМЕНДУЕМОЙ СКОРОСТИ." +
                " НЕ ТОРМОЗИТЕ РЕЗКО НА ПОВОРОТАХ." +
                " НА ТРАМПЛИНЕ ДВИГАЙТЕСЬ С УСКОРЕНИЕМ В МОМЕНТ ОТРЫВА." +
                " АПГРЕЙД ЭЛЕМЕНТОВ АВТОМОБИЛЯ ПОЗВОЛИТ УВЕЛИЧИТЬ СКОРОСТЬ, УЛУЧШИТЬ УСТОЙЧИВОСТЬ И УПРАВЛЯЕМОСТЬ.";
        else
            GetComponent<GUIText>().text = "CAR CONTROL:" +
                " MOVE THE MOUSE LEFT AND RIGHT TO TURN THE STEERING WHEEL." +
                " PRESS THE LEFT MOUSE BUTTON TO GAS."+
                " PRESS THE RIGHT MOUSE BUTTON TO BRAKE."+
                " PRESS THE LEFT AND RIGHT MOUSE BUTTONS SIMULTANEOUSLY TO MOVEMENT BACKWARDS." +
                "                                         DRIVING TIPS:" +
                " KEEP THE RECOMMENDED SPEED." +
                " DO NOT BRAKE HARD ON TURNS." +
                " ON A SPRINGBOARDS, ACCELERATE AT THE MOMENT OF TAKING OFF." +
                " UPGRADING CAR ELEMENTS WILL ALLOW YOU TO INCREASE SPEED, IMPROVE STABILITY AND CONTROL.";

        // Update uses this cached reference for the scrolling, so Start must have run first, which
        // Unity ensures before the first Update.
        guiTextComp = GetComponent<GUIText>();


        // Start position in 1280x720 units; Update scales it by koefH before applying it.
        pozition_X = 4300;
    }



    public void Update () {
        if (BasicModule.vidMeny > 0)sost_Object_New = true;
        else sost_Object_New = false;
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }



        //===============================  Бегущая строка =================================
        pozition_X -= 250*Time.deltaTime;
        if(pozition_X<-4300)pozition_X=4300;
        Vector2 offset = guiTextComp.pixelOffset;
        // The x offset is scaled by the height factor; on a 1080-tall screen the start offset is
        // 4300*1.5 = 6450 pixels.
        offset.x = pozition_X*koefH;
        guiTextComp.pixelOffset = offset;


    }




}
