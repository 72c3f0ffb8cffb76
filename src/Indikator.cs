/*
 * Shows a small HUD with the current speed and the run time over a background texture, laid out
 * for an 800x480 reference screen. Start scales the background rectangle, font sizes and text
 * offsets by the ratio of the real screen to that reference. It also caches the two GUIText
 * components and picks a localized background. Update decides each frame whether the HUD should
 * show, toggles the three components when that decision changes, and while shown rewrites both
 * texts from the shared BasicModuleTrack values.
 */
using UnityEngine;

[System.Serializable]
public class Indikator : MonoBehaviour
{	
	/// <summary>
	/// Visibility wanted this frame. It is compared with sost_Object_Tek, the visibility last
	/// applied, so the components are toggled only on a change rather than every frame.
	/// </summary>
	bool sost_Object_New = false;
	bool sost_Object_Tek = false;
	
    //Получаем размер игрового окна
    float screenW;
    float screenH;
    float koefW;
    float koefH;
	
	public GameObject Fon_Ind;
	public GameObject Speed_Ind;
    public GameObject Time_Ind; 
	
	public Texture FonRus;
	public Texture FonEng;
	
    GUIText textSpeedComp;
    GUIText textTimeComp;
	int vremiaZaezdaAllSek = 0;
	int vremiaZaezdaMin = 0;
	int vremiaZaezdaSek = 0;
	int vremiaZaezdaDSek = 0;
	string vremiaMinStr = "";
	string vremiaSekStr = "";
	string vremiaDSekStr = "";
	
	//Старт
    void Start()
    {
        //Получаем размер игрового окна
        screenW = Screen.width;
        screenH = Screen.height;
        // Ratios to the 800x480 reference layout. On a 1600x960 screen both are 2, so the 256x64
        // background below becomes 512x128.
        koefW = screenW/800;
        koefH = screenH/480;
		
		Fon_Ind.GetComponent<GUITexture>().pixelInset = new Rect (-128 * koefW, -32 * koefH, 256 * koefW, 64 * koefH);
		
		// Font size follows the width ratio only, so the text scales with screen width even when
		// the aspect differs from 5:3.
		Speed_Ind.GetComponent<GUIText>().fontSize = (int)(35 * koefW);
		// The speed text sits 70 reference pixels left of the object's anchor and 15 above it. The
		// time text below mirrors it, 45 to the right.
		float poloz_x_Speed = -70 * koefW; Vector2 offset_Speed = Speed_Ind.GetComponent<GUIText>().pixelOffset; offset_Speed.x = poloz_x_Speed; Speed_Ind.GetComponent<GUIText>().pixelOffset = offset_Speed; 
	    float poloz_y_Speed = 15 * koefH;  offset_Speed = Speed_Ind.GetComponent<GUIText>().pixelOffset; offset_Speed.y = poloz_y_Speed;  Speed_Ind.GetComponent<GUIText>().pixelOffset = offset_Speed;
		
		Time_Ind.GetComponent<GUIText>().fontSize = (int)(35 * koefW);
		float poloz_x_Time = 45 * koefW; Vector2 offset_Time = Time_Ind.GetComponent<GUIText>().pixelOffset; offset_Time.x = poloz_x_Time; Time_Ind.GetComponent<GUIText>().pixelOffset = offset_Time; 
	    float poloz_y_Time = 15 * koefH;  offset_Time = Time_Ind.GetComponent<GUIText>().pixelOffset; offset_Time.y = poloz_y_Time;  Time_Ind.GetComponent<GUIText>().pixelOffset = offset_Time;
		
		//Скорость
		textSpeedComp = Speed_Ind.GetComponent<GUIText>();
		//Время заезда
		textTimeComp = Time_Ind.GetComponent<GUIText>();
		
		if (BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian") Fon_Ind.GetComponent<GUITexture>().texture = FonRus; 
		else Fon_Ind.GetComponent<GUITexture>().texture = FonEng;
    }
	
	//Обработка обновления кадра
	void Update()
	{
		//--------------------------------------------------------------------------------------
		//Условия спавна индикаторов
		//--------------------------------------------------------------------------------------
		if (BasicModuleTrack.rejimCamera == 0) 
		{
			sost_Object_New = false; //Камера из кабины
		}
		else //Камера не из кабины
		if (BasicModuleTrack.flagAvaria > 0) 
		{
			sost_Object_New = false; //Если машина сломалась
		}
		else sost_Object_New = true;

        if (sost_Object_New != sost_Object_Tek)
        {
			Fon_Ind.GetComponent<GUITexture>().enabled = sost_Object_New;
			Speed_Ind.GetComponent<GUIText>().enabled = sost_Object_New;
			Time_Ind.GetComponent<GUIText>().enabled = sost_Object_New;

            sost_Object_Tek = sost_Object_New;
        }
        //--------------------------------------------------------------------------------------
		
		if (sost_Object_Tek)
		{
			textSpeedComp.text = Mathf.Abs(BasicModuleTrack.carSpeedC).ToString();
			
			//Время на текущем треке
			vremiaZaezdaAllSek = Mathf.FloorToInt(BasicModuleTrack.vremiaZaezda / 10); //В секундах
			// vremiaZaezda counts tenths of a second. For example, 754 gives 75 whole seconds and
			// 4 tenths, then 1 minute and 15 seconds, shown as 01:15.4.
			vremiaZaezdaDSek = BasicModuleTrack.vremiaZaezda - vremiaZaezdaAllSek * 10; //Десятые доли секунды
			
			vremiaZaezdaMin = Mathf.FloorToInt(vremiaZaezdaAllSek / 60); //Полные минуты
			vremiaZaezdaSek = vremiaZaezdaAllSek - vremiaZaezdaMin * 60; //Полные секунды
			
            //Преобразуем в строковый формат время на текущем треке
			vremiaMinStr = vremiaZaezdaMin.ToString();
			vremiaSekStr = vremiaZaezdaSek.ToString();
			vremiaDSekStr = vremiaZaezdaDSek.ToString();
			// Minutes and seconds are padded to two digits; the tenths digit is left as it is.
			if (vremiaMinStr.Length < 2) vremiaMinStr = "0" + vremiaMinStr;
			if (vremiaSekStr.Length < 2) vremiaSekStr = "0" + vremiaSekStr;
			
			//Выводим время на текущем треке
		    textTimeComp.text = vremiaMinStr + ":" + vremiaSekStr + "." + vremiaDSekStr;
		}
	}
}
