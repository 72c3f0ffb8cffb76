/*
 * Shows a quit confirmation GUIText while BasicModuleTrack.flagExit is set, and handles clicks on
 * it. Start scales the font and offset to the screen. Update toggles visibility on change and
 * rewrites the localized text with the bonus coin count. OnMouseUp maps the click position to the
 * yes or no area: yes loads the Menu scene and hands the camera mode, damage flag and bonus coins
 * to BasicModule with saveDan set, while no clears flagExit and reactivates carAudio. Both answers
 * set Time.timeScale back to 1.
 */
using System;

[Serializable]
public class TextExit : UnityEngine.MonoBehaviour
{
	private bool sost_Object_New;
	private bool sost_Object_Tek;
	/// <summary>
	/// Set active again when the player answers no.
	/// </summary>
	public UnityEngine.GameObject carAudio;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;
	private UnityEngine.GUIText guiTextComp;

	public TextExit(){}
	public virtual void Start()
	{
		screenW = UnityEngine.Screen.width;
		screenH = UnityEngine.Screen.height;
		koefW = screenW / 1280;
		koefH = screenH / 720;
		gameObject.GetComponent<UnityEngine.GUIText>().fontSize = ((int)(20 * koefH));
		float offsetY = -15 * koefH;
		UnityEngine.Vector2 offset = gameObject.GetComponent<UnityEngine.GUIText>().pixelOffset;
		offset.y = offsetY;
		gameObject.GetComponent<UnityEngine.GUIText>().pixelOffset = offset;
		guiTextComp = gameObject.GetComponent<UnityEngine.GUIText>();
	}

	public virtual void Update()
	{
		if ( BasicModuleTrack.flagExit )
			sost_Object_New = true;
		else
			sost_Object_New = false;

		if ( sost_Object_New != sost_Object_Tek )
		{
			gameObject.GetComponent<UnityEngine.GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}

		if ( BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian" )
		{
			guiTextComp.text = "ВАМ УДАЛОСЬ СОБРАТЬ " + "\n" + UnityEngine.Mathf.Abs(BasicModuleTrack.bonusCoins).ToString() + " БОНУСНЫХ МОНЕТ" + "\n" + "\n" + "ВЫ ХОТИТЕ ПРЕКРАТИТЬ ЗАЕЗД?" + "\n" + "\n" + "ДА        НЕТ" + "\n" + "     ";
		}
		else
		{
			guiTextComp.text = "YOU MANAGED TO COLLECT " + "\n" + UnityEngine.Mathf.Abs(BasicModuleTrack.bonusCoins).ToString() + " BONUS COINS" + "\n" + "\n" + "DO YOU WANT TO STOP THE RACE?" + "\n" + "\n" + "YES        NO" + "\n" + "     ";
		}
	}
	/// <summary>
	/// Acts only while the panel is shown. A click counts only between 45% and 58% of the screen
	/// height; the band from 40% to 50% of the width is the first answer and 50% to 60% the second.
	/// All bounds are strict, so a click exactly on the 50% line matches neither answer.
	/// </summary>
	public virtual void OnMouseUp()
	{
		if ( sost_Object_Tek )
		{
			if ( UnityEngine.Input.mousePosition.y > UnityEngine.Screen.height * 0.45f && UnityEngine.Input.mousePosition.y < UnityEngine.Screen.height * 0.58f )
			{
				if ( UnityEngine.Input.mousePosition.x > UnityEngine.Screen.width * 0.4f && UnityEngine.Input.mousePosition.x < UnityEngine.Screen.width * 0.5f )
				{
					// LoadScene returns before the scene is replaced, so the lines below still
					// run, and the BasicModule fields are static, so their values outlive this
					// scene.
					UnityEngine.SceneManagement.SceneManager.LoadScene("Menu", UnityEngine.SceneManagement.LoadSceneMode.Single);
					BasicModule.rejimCameraNew = BasicModuleTrack.rejimCamera;
					BasicModule.flagPovrejdenNew = BasicModuleTrack.flagPovrejden;
					BasicModule.dobAllCoins = BasicModuleTrack.bonusCoins;
					BasicModule.saveDan = true;
					UnityEngine.Time.timeScale = 1f;
				}

				if ( UnityEngine.Input.mousePosition.x > UnityEngine.Screen.width * 0.5f && UnityEngine.Input.mousePosition.x < UnityEngine.Screen.width * 0.6f )
				{
					// Clearing flagExit hides the panel on the next Update.
					BasicModuleTrack.flagExit = false;
					UnityEngine.Time.timeScale = 1f;
					carAudio.SetActive(true);
				}
			}
		}
	}
}
