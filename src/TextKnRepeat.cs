/*
 * Displays a repair label with its price, flagPovrejden times 80, on the attached GUIText. It is
 * shown only while BasicModule.vidMeny is positive and flagPovrejden is above zero. The label is
 * rebuilt every frame so the price follows the current damage value, and its color reflects
 * affordability against BasicModule.credit.
 */
using UnityEngine;

[System.Serializable]
public class TextKnRepeat : MonoBehaviour
{
    private bool sost_Object_New = false;
    private bool sost_Object_Tek = false;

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
        // Only koefH is applied here, scaling font size and vertical offset from a 720-pixel-tall
        // base.
        koefH = screenH/720;

        GetComponent<GUIText>().fontSize = (int)(30*koefH);
        Vector2 offset = GetComponent<GUIText>().pixelOffset;
        offset.y = -3*koefH;
        GetComponent<GUIText>().pixelOffset = offset;

        if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")GetComponent<GUIText>().text = "РЕМОНТ" + "\n" + "$" + (BasicModule.flagPovrejden*80).ToString();
        else GetComponent<GUIText>().text = "REPEAT" + "\n" + "$" + (BasicModule.flagPovrejden*80).ToString();

         guiTextComp = GetComponent<GUIText>();
    }

    public void Update () {
        if (BasicModule.vidMeny > 0)
        {
            if(BasicModule.flagPovrejden>0)sost_Object_New = true;
            else sost_Object_New = false;
        }
        else sost_Object_New = false;
        // Writes enabled only on a state change, with the cached flag starting at false.
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUIText>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
        }


        // Rebuilt every frame with the same language rule as in Start: the three listed values
        // choose the first label, anything else the English one.
        if(BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")guiTextComp.text = "РЕМОНТ" + "\n" + "$" + (BasicModule.flagPovrejden*80).ToString();
        else guiTextComp.text = "REPEAT" + "\n" + "$" + (BasicModule.flagPovrejden*80).ToString();


        //если уже были покупки модулей, функция не работает
        if(!BasicModule.okPokupkaMotor && !BasicModule.okPokupkaPodves && !BasicModule.okPokupkaShina && !BasicModule.okPokupkaTormoz)
        {
            // Green when credit covers the cost, e.g. flagPovrejden 3 costs 240, so credit 240 is
            // enough but 239 turns it yellow; grey overrides both when any of the four purchase
            // flags is set.
            if(BasicModule.credit>= BasicModule.flagPovrejden*80)guiTextComp.color = new Color ( 0.5f, 1f, 0.5f);
            else guiTextComp.color = new Color ( 1f, 1f, 0.5f);
        }
        else guiTextComp.color = new Color ( 0.4f, 0.4f, 0.4f);



    }
}
