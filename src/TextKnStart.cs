using System;
using UnityEngine;

/// <summary>
/// Menu label for the start button. It shows only while BasicModule.vidMeny is above zero. While
/// shown, it repaints every frame from the selected track, that track's ownership flag and the four
/// okPokupka flags. Everything it reads lives in static fields of BasicModule, and this class
/// writes none of them.
/// </summary>
[Serializable]
public class TextKnStart : MonoBehaviour
{
	/// <summary>
	/// Visibility wanted this frame, recomputed at the top of every Update from
	/// BasicModule.vidMeny.
	/// </summary>
	private bool sost_Object_New; //Состояние объекта. Если истина, то объект активен, если ложь - неактивен
	/// <summary>
	/// Visibility last written to GUIText.enabled. Both flags start false, so if vidMeny is zero or
	/// below on the first frames nothing is written. In that case the GUIText keeps the enabled
	/// state it had in the scene until vidMeny goes above zero once.
	/// </summary>
	private bool sost_Object_Tek; //Текущее состояние объекта	

	/// <summary>
	/// Screen width read once in Start; a later resolution change does not resize the label.
	/// </summary>
	private float screenW; //Ширина экрана в пикселях
	/// <summary>
	/// Screen height read once in Start, like the width.
	/// </summary>
	private float screenH; //ВИсота экрана в пикселях	
	/// <summary>
	/// Width ratio against a 1280-pixel reference, so 1920 wide gives 1.5 and 640 wide gives 0.5.
	/// </summary>
	private float koefW; //Коэффициент изменения ширины
	/// <summary>
	/// Height ratio against a 720-pixel reference, so 1080 high gives 1.5 and 480 high gives about
	/// 0.667. Font size and offset both scale by it.
	/// </summary>
	private float koefH; //Коэффициент изменения высоты
	/// <summary>
	/// Filled at the end of Start. Update relies on Unity running Start before the first Update;
	/// until then this is null.
	/// </summary>
	private GUIText guiTextComp; // Cached component

	/// <summary>
	/// Scales the font and the vertical offset to the screen height and sets a first caption. Font
	/// size is (int)(40 * koefH) and truncates: 720 high gives 40, 1080 gives 60, 480 gives 26.
	/// Update overwrites the caption and colour on the first visible frame with a track 1 to 20
	/// selected, so the caption set here shows only before that.
	/// </summary>
	public virtual void Start()
	{
		//Получаем ширину экрана
		screenW = Screen.width;
		//Получаем вьысоту экрана
		screenH = Screen.height;
		//Вычисление коэффициента по ширине
		koefW = screenW / 1280;
		//Вычисление коэффициента по высоте
		koefH = screenH / 720;
		//Автоматическое вычисление высоты шрифта в пикселях
		GetComponent<GUIText>().fontSize = (int)(40 * koefH);
		//Создаем локальную переменную типа Vector2
		Vector2 offset = GetComponent<GUIText>().pixelOffset;
		//Смещение об высоты
		offset.y = -3 * koefH;
		// pixelOffset returns a copy of a struct, so the copy is changed and written back; setting
		// its y through the property directly does not compile. The shift is -3 * koefH, which is
		// -3 pixels at 720 high and -4.5 at 1080, and the x offset from the scene is kept.
		GetComponent<GUIText>().pixelOffset = offset;
		//Определяем язык интерфейса для этого объекта
		if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
		{ GetComponent<GUIText>().text = "СТАРТ!"; }
		else { GetComponent<GUIText>().text = "START"; }
		// Кэшируем компонент
		guiTextComp = GetComponent<GUIText>();
	}

	/// <summary>
	/// Each frame this first syncs visibility and then, while visible, sets colour and caption from
	/// the selected track. vibranTrack 1 to 20 reads kuplenTrack1 to kuplenTrack20, and only the
	/// value 1 counts as owned. Any other ownership value gives red (1, 0.1, 0.1) and
	/// CLOSED/ЗАКРЫТО whatever the upgrade flags hold. An owned track is green (0, 1, 0) when all
	/// four okPokupka flags are false and grey (0.4, 0.4, 0.4) when any of them is true, with
	/// START/СТАРТ in both cases. For vibranTrack outside 1 to 20 neither colour nor text is
	/// touched, so the label keeps whatever it last showed. Russian, Ukrainian and Belarusian get
	/// the Cyrillic captions, and any other Lanquage value, including null, gets English. The two
	/// halves of the method differ only in the owned colour, so a new track number needs a block in
	/// both halves. Colours built from three components have alpha 1.
	/// </summary>
	public virtual void Update()
	{
		//Если vidMeny больше нуля - состояние объекта становится активным
		if (BasicModule.vidMeny > 0)
		{ sost_Object_New = true; }
		//В противном случае деактивируем компонент GUIText у объекта
		else
		{ sost_Object_New = false; }
		//Если состояние объекта изменилось, то изменяем активность GUIText - то есть записываем новое состояние объекта в изначальное
		if (sost_Object_New != sost_Object_Tek)
		{ //Активация или деактивация GUIText
			// enabled is written only when the wanted state changes, not every frame, so other
			// code may set it between changes without being overwritten here. Only the GUIText is
			// hidden; the script keeps running. While hidden, text and colour are not refreshed.
			// They are rewritten later in the same Update that shows the label again, so one stale
			// frame is never drawn.
			GetComponent<GUIText>().enabled = sost_Object_New;
			//Записываем новое состояние
			sost_Object_Tek = sost_Object_New;
		}
		//Если объект активен, то отображаем состояние кнопки старта
		if (sost_Object_Tek == true)
		{
			//Если куплены все 4 кнопки
			if (!BasicModule.okPokupkaMotor && !BasicModule.okPokupkaPodves && !BasicModule.okPokupkaShina && !BasicModule.okPokupkaTormoz)
			{
				//Если выбран первый вибранный трек
				if (BasicModule.vibranTrack == 1)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack1 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран второй вибранный трек
				if (BasicModule.vibranTrack == 2)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack2 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран третий вибранный трек
				if (BasicModule.vibranTrack == 3)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack3 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран четвертый вибранный трек
				if (BasicModule.vibranTrack == 4)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack4 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран пятый вибранный трек
				if (BasicModule.vibranTrack == 5)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack5 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран шестой вибранный трек
				if (BasicModule.vibranTrack == 6)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack6 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран седьмой вибранный трек
				if (BasicModule.vibranTrack == 7)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack7 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран восьмой вибранный трек
				if (BasicModule.vibranTrack == 8)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack8 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран девятый вибранный трек
				if (BasicModule.vibranTrack == 9)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack9 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран десятый вибранный трек
				if (BasicModule.vibranTrack == 10)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack10 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран одиннадцатый вибранный трек
				if (BasicModule.vibranTrack == 11)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack11 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран двенадцатый вибранный трек
				if (BasicModule.vibranTrack == 12)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack12 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран тринадцатый вибранный трек
				if (BasicModule.vibranTrack == 13)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack13 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран четырнадцатый вибранный трек
				if (BasicModule.vibranTrack == 14)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack14 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран пятнадцатый вибранный трек
				if (BasicModule.vibranTrack == 15)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack15 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран шестнадцатый вибранный трек
				if (BasicModule.vibranTrack == 16)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack16 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран семнадцатый вибранный трек
				if (BasicModule.vibranTrack == 17)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack17 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран восемнадцатый вибранный трек
				if (BasicModule.vibranTrack == 18)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack18 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран девятнадцатый вибранный трек
				if (BasicModule.vibranTrack == 19)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack19 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран двадцатый вибранный трек
				if (BasicModule.vibranTrack == 20)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack20 == 1)
					{
						//Цвет открыто - зеленый
						guiTextComp.color = new UnityEngine.Color(0, 1, 0);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
			}
			// Иначе - выбраны не все 4 кнопки
			else
			{
				//Если выбран первый вибранный трек
				if (BasicModule.vibranTrack == 1)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack1 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран второй вибранный трек
				if (BasicModule.vibranTrack == 2)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack2 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран третий вибранный трек
				if (BasicModule.vibranTrack == 3)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack3 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран четвертый вибранный трек
				if (BasicModule.vibranTrack == 4)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack4 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран пятый вибранный трек
				if (BasicModule.vibranTrack == 5)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack5 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран шестой вибранный трек
				if (BasicModule.vibranTrack == 6)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack6 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран седьмой вибранный трек
				if (BasicModule.vibranTrack == 7)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack7 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран восьмой вибранный трек
				if (BasicModule.vibranTrack == 8)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack8 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран девятый вибранный трек
				if (BasicModule.vibranTrack == 9)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack9 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран десятый вибранный трек
				if (BasicModule.vibranTrack == 10)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack10 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран одиннадцатый вибранный трек
				if (BasicModule.vibranTrack == 11)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack11 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран двенадцатый вибранный трек
				if (BasicModule.vibranTrack == 12)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack12 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран тринадцатый вибранный трек
				if (BasicModule.vibranTrack == 13)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack13 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран четырнадцатый вибранный трек
				if (BasicModule.vibranTrack == 14)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack14 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран пятнадцатый вибранный трек
				if (BasicModule.vibranTrack == 15)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack15 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран шестнадцатый вибранный трек
				if (BasicModule.vibranTrack == 16)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack16 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран семнадцатый вибранный трек
				if (BasicModule.vibranTrack == 17)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack17 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран восемнадцатый вибранный трек
				if (BasicModule.vibranTrack == 18)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack18 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран девятнадцатый вибранный трек
				if (BasicModule.vibranTrack == 19)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack19 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
				//Если выбран двадцатый вибранный трек
				if (BasicModule.vibranTrack == 20)
				{
					//Если этот трек куплен
					if (BasicModule.kuplenTrack20 == 1)
					{
						//Цвет открыто - серый
						guiTextComp.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "СТАРТ"; }
						else { guiTextComp.text = "START"; }
					}
					//Если трек не куплен
					else
					{
						//Устанавливаем цвет красным
						guiTextComp.color = new UnityEngine.Color(1, 0.1f, 0.1f);
						//Определяем язык интерфейса для этого объекта
						if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
						{ guiTextComp.text = "ЗАКРЫТО"; }
						else { guiTextComp.text = "CLOSED"; }
					}
				}
			}
		}
	}
}
