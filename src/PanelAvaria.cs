using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class PanelAvaria : MonoBehaviour
{	
	bool sost_Object_New = false;
	bool sost_Object_Tek = false;
	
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
        // Panels are laid out for 1280x720 and scaled to the actual screen.
        koefW = screenW/1280;
        koefH = screenH/720;
		
		GetComponent<GUITexture>().pixelInset = new Rect (-200 * koefW, -127 * koefH, 400 * koefW, 255 * koefH);
    }
	
	//Обработка обновления кадра
	void Update()
	{
		//--------------------------------------------------------------------------------------
		//Условия спавна панели аварии
		//--------------------------------------------------------------------------------------
		if (BasicModuleTrack.flagAvaria > 1) //Если есть авария
		
		sost_Object_New = true;
        else sost_Object_New = false;
		
        if (sost_Object_New != sost_Object_Tek)
        {
			GetComponent<GUITexture>().enabled = sost_Object_New;
	
            sost_Object_Tek = sost_Object_New;
        }
        //--------------------------------------------------------------------------------------		
	}
	
	//Обработка нажатия на мышку
	void OnMouseUp()
	{
		//Загружаем уровень меню.
        SceneManager.LoadScene("Menu", LoadSceneMode.Single);
		
		//Формируем перед выходом на сцену меню.
		BasicModule.rejimCameraNew = BasicModuleTrack.rejimCamera;
		BasicModule.flagPovrejdenNew =  BasicModuleTrack.flagPovrejden;
		// Only bonus coins are carried over after a crash; speed and record coins are not.
		BasicModule.dobAllCoins = BasicModuleTrack.bonusCoins;
		
		BasicModule.saveDan = true; //При переходе в меню данные сохранятся
	}
}
