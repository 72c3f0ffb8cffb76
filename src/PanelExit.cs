/*
 * Shows the exit panel texture while BasicModuleTrack.flagExit is set, enabling or disabling the
 * GUITexture only when the flag's value changes. Start sizes the panel as a 400x255 rectangle
 * around the object, scaled from a 1280x720 reference.
 */
using UnityEngine;

[System.Serializable]
public class PanelExit : MonoBehaviour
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
		
		GetComponent<GUITexture>().pixelInset = new Rect (-200 * koefW, -127 * koefH, 400 * koefW, 255 * koefH);
    }
	
	//Обработка обновления кадра
	void Update()
	{
		//--------------------------------------------------------------------------------------
		//Условия спавна панели выхода
		//--------------------------------------------------------------------------------------
		if (BasicModuleTrack.flagExit) //Если нажата кнопка из меню Выход.
		
		sost_Object_New = true;
        else sost_Object_New = false;
		
        // sost_Object_Tek starts false, so the first toggle happens on the first frame the flag is
        // set.
        if (sost_Object_New != sost_Object_Tek)
        {
			GetComponent<GUITexture>().enabled = sost_Object_New;
	
            sost_Object_Tek = sost_Object_New;
        }
        //--------------------------------------------------------------------------------------		
	}
}
