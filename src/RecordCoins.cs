/*
 * Shows a record-reward picture after a finish that earned record coins, choosing the picture by
 * coin amount and language. Start scales the texture rectangle from a 1280x720 reference. Update
 * enables the picture when the car has finished, slowed to speed 1 or below and recordCoins is
 * positive, toggling only on a change. It then reassigns the texture every frame.
 */
using UnityEngine;

[System.Serializable]
public class RecordCoins : MonoBehaviour
{
    [System.NonSerialized]
    public static bool sost_Object_New = false;
	bool sost_Object_Tek = false;
	
    //Текстуры	
    public Texture textureRus100;
	public Texture textureEng100;
    public Texture textureRus200;
	public Texture textureEng200;
    public Texture textureRus300;
	public Texture textureEng300;
    public Texture textureRus400;
	public Texture textureEng400;
    public Texture textureRus500;
	public Texture textureEng500;
	
    //Получаем размер игрового окна
    float screenW;
    float screenH;
    float koefW;
    float koefH;
	
	//Старт
    void Start()
    {
        //Получаем размер игрового окна
        screenW = Screen.width;
        screenH = Screen.height;
        koefW = screenW/1280;
        koefH = screenH/720;
		
		// The rectangle spans 300x300 reference pixels from (-170, -130), so its centre sits 20
		// pixels left of the anchor and 20 above it.
		GetComponent<GUITexture>().pixelInset = new Rect (-170 * koefW, -130 * koefH, 300 * koefW, 300 * koefH);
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

            sost_Object_Tek = sost_Object_New;
        }
        //--------------------------------------------------------------------------------------	

        //Назначаем текущую текстуру для рекордера в зависимости от количества монет рекордера
		//Для русского языка
        if (BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian")
		{
			// Only the exact amounts 100, 200, 300, 400 and 500 select a picture; any other
			// positive amount keeps whatever texture the component already had. The language set
			// is chosen by the same Russian, Ukrainian and Belarusian test used by the other
			// panels.
			if (BasicModuleTrack.recordCoins == 100) GetComponent<GUITexture>().texture = textureRus100;
			if (BasicModuleTrack.recordCoins == 200) GetComponent<GUITexture>().texture = textureRus200;
			if (BasicModuleTrack.recordCoins == 300) GetComponent<GUITexture>().texture = textureRus300;
			if (BasicModuleTrack.recordCoins == 400) GetComponent<GUITexture>().texture = textureRus400;
			if (BasicModuleTrack.recordCoins == 500) GetComponent<GUITexture>().texture = textureRus500;
		} else //Для английского языка
		{
			if (BasicModuleTrack.recordCoins == 100) GetComponent<GUITexture>().texture = textureEng100;
			if (BasicModuleTrack.recordCoins == 200) GetComponent<GUITexture>().texture = textureEng200;
			if (BasicModuleTrack.recordCoins == 300) GetComponent<GUITexture>().texture = textureEng300;
			if (BasicModuleTrack.recordCoins == 400) GetComponent<GUITexture>().texture = textureEng400;
			if (BasicModuleTrack.recordCoins == 500) GetComponent<GUITexture>().texture = textureEng500;
		}
	}
}
