/*
 * Stretches its GUITexture over the whole screen, centred, and after 5 seconds of scaled time
 * loads the "Menu" scene in place of the current one.
 */
using UnityEngine;

[System.Serializable]
public class Zastavka : MonoBehaviour
{

	private float timerZastavki;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;

	void Start ()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		koefW = screenW / 1280;  
		koefH = screenH / 720;  
		// On a 1920x1080 screen this gives a rectangle from (-960, -540), sized 1920 by 1080.
		GetComponent<GUITexture>().pixelInset = new Rect(-640*koefW, -360*koefH, 1280*koefW,720*koefH);
	}

	void Update ()
	{
		if (timerZastavki >= 5)
		{UnityEngine.SceneManagement.SceneManager.LoadScene("Menu", UnityEngine.SceneManagement.LoadSceneMode.Single);}
		else timerZastavki += 1 * Time.deltaTime;
	}

}
