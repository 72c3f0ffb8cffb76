/*
 * Shows a panel with the amount by which the run beat the track record, laid out for a 1280x720
 * reference screen. Start scales the texture rectangle and places the text above it. Update shows
 * both components once the car has finished, slowed to speed 1 or below and earned record coins.
 * While shown, it rebuilds the text in Russian or English from the difference between the stored
 * record and the run time.
 */
using UnityEngine;

[System.Serializable]
public class Kubok : MonoBehaviour
{
    /// <summary>
    /// Public and static, so one value is shared by every instance and can be read elsewhere. Each
    /// Update call here overwrites it with the current condition.
    /// </summary>
    [System.NonSerialized]
    public static bool sost_Object_New = false;
	bool sost_Object_Tek = false;
	
	//Текущее улучшение рекорда
	int ulVrZaezdaAllSek = 0;
	int ulVrZaezdaMin = 0;
	int ulVrZaezdaSek = 0;
	int ulVrZaezdaDSek = 0;
	
    //Получаем размер игрового окна
    float screenW;
    float screenH;
    float koefW;
    float koefH;
	
    GUIText guiTextComp; //Компонент GUIText
	
	//Старт
    void Start()
    {
        //Получаем размер игрового окна
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW/1280;
        koefH = screenH/720;
		
		GetComponent<GUITexture>().pixelInset = new Rect (-205 * koefW, -205 * koefH, 410 * koefW, 410 * koefH);
		
		//Позиция текста
		GetComponent<GUIText>().fontSize = (int)(34 * koefH);
	    // The font follows the height ratio. The text is lifted 280 reference pixels, which puts
	    // it 75 above the top edge of the 410-high texture centred on the anchor.
	    float poloz_y = 280 * koefH;  Vector2 offset = GetComponent<GUIText>().pixelOffset; offset.y = poloz_y;  GetComponent<GUIText>().pixelOffset = offset;
		
		//Получаем компонент GUIText
		guiTextComp = GetComponent<GUIText>();
    }
	
	//Обработка обновления кадра
	void Update()
	{
		//--------------------------------------------------------------------------------------
		//Условия спавна финишной панели
		//--------------------------------------------------------------------------------------
		if (BasicModuleTrack.flagFinish && //Машина прошла через финиш и
		    BasicModuleTrack.carSpeedC <= 1 &&         //Скорость меньше единицы и
			BasicModuleTrack.recordCoins > 0)          //Начислены монеты за рекорд
 
		sost_Object_New = true;
        else sost_Object_New = false;
		
        if (sost_Object_New != sost_Object_Tek)
        {
			GetComponent<GUITexture>().enabled = sost_Object_New;
			GetComponent<GUIText>().enabled = sost_Object_New;

            sost_Object_Tek = sost_Object_New;
        }
        //--------------------------------------------------------------------------------------		
		
		if (sost_Object_Tek) 
		{
		    //Текущее улучшение рекорда
		    ulVrZaezdaAllSek = Mathf.FloorToInt((BasicModuleTrack.rekordTime - BasicModuleTrack.vremiaZaezda) / 10); //В секундах
		    // Both times are in tenths of a second. A record of 900 and a run of 754 give 146,
		    // which is 14 seconds and 6 tenths, then 0 minutes and 14 seconds.
		    ulVrZaezdaDSek = (BasicModuleTrack.rekordTime - BasicModuleTrack.vremiaZaezda) - ulVrZaezdaAllSek * 10; //Десятые доли секунды
		
		    ulVrZaezdaMin = Mathf.FloorToInt(ulVrZaezdaAllSek / 60); //Полные минуты
		    ulVrZaezdaSek = ulVrZaezdaAllSek - ulVrZaezdaMin * 60;  //Полные секунды
			
            if (BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian") guiTextComp.text = "Рекорд улучшен на:" + "\n" + ulVrZaezdaMin.ToString() + " мин. " + ulVrZaezdaSek.ToString() + "." + ulVrZaezdaDSek.ToString() + " сек.";
			else guiTextComp.text = "Record improved on:" + "\n" + ulVrZaezdaMin.ToString() + " min. " + ulVrZaezdaSek.ToString() + "." + ulVrZaezdaDSek.ToString() + " sec.";
		}
	}
}
