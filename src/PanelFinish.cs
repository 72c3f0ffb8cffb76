/*
 * Shows the finish panel once the car has crossed the finish and slowed to speed 1 or below, and
 * on a click returns to the menu scene carrying the run's results. Start scales a 640x408
 * rectangle around the object from a 1280x720 reference, and Update toggles the texture when the
 * show condition changes. OnMouseUp requests the menu scene and then copies the camera mode, the
 * damage flag, a new record if the run beat it, and the earned coins into BasicModule statics. It
 * also sets saveDan so that the menu side stores them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class PanelFinish : MonoBehaviour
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
        koefW = screenW/1280;
        koefH = screenH/720;
		
		GetComponent<GUITexture>().pixelInset = new Rect (-320 * koefW, -204 * koefH, 640 * koefW, 408 * koefH);
    }
	
	//Обработка обновления кадра
	void Update()
	{
		//--------------------------------------------------------------------------------------
		//Условия спавна финишной панели
		//--------------------------------------------------------------------------------------
		if (BasicModuleTrack.flagFinish && //Машина прошла через финиш и
		    BasicModuleTrack.carSpeedC <= 1)           //Скорость меньше единицы(чтобы не спавнилась когда уже пролетела финиш) 
		
		sost_Object_New = true;
        else sost_Object_New = false;
		
        // The condition is checked every frame, so the panel hides again if the speed climbs above
        // 1.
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
		// SceneManager.LoadScene does not load immediately, so these assignments still run and
		// reach the menu scene through static fields.
		BasicModule.flagPovrejdenNew =  BasicModuleTrack.flagPovrejden;
		//Сохраним новый рекорд
		if (BasicModuleTrack.vremiaZaezda < BasicModuleTrack.rekordTime)
		{
		    // Only a strictly lower time counts as a record. The time goes to the field for track
		    // numbers 1 to 20, and any other track number stores nothing.
		    if (BasicModuleTrack.nomerTrack == 1) BasicModule.rekordTrackNew1 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 2) BasicModule.rekordTrackNew2 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 3) BasicModule.rekordTrackNew3 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 4) BasicModule.rekordTrackNew4 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 5) BasicModule.rekordTrackNew5 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 6) BasicModule.rekordTrackNew6 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 7) BasicModule.rekordTrackNew7 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 8) BasicModule.rekordTrackNew8 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 9) BasicModule.rekordTrackNew9 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 10) BasicModule.rekordTrackNew10 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 11) BasicModule.rekordTrackNew11 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 12) BasicModule.rekordTrackNew12 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 13) BasicModule.rekordTrackNew13 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 14) BasicModule.rekordTrackNew14 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 15) BasicModule.rekordTrackNew15 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 16) BasicModule.rekordTrackNew16 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 17) BasicModule.rekordTrackNew17 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 18) BasicModule.rekordTrackNew18 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 19) BasicModule.rekordTrackNew19 = BasicModuleTrack.vremiaZaezda;
		    if (BasicModuleTrack.nomerTrack == 20) BasicModule.rekordTrackNew20 = BasicModuleTrack.vremiaZaezda;
		}
		
		// Coins handed to the menu are the sum of speed, bonus and record coins; for example, 150
		// + 50 + 100 gives 300.
		BasicModule.dobAllCoins = BasicModuleTrack.speedCoins + BasicModuleTrack.bonusCoins + BasicModuleTrack.recordCoins;
		
		BasicModule.saveDan = true; //При переходе в меню данные сохранятся
	}
}
