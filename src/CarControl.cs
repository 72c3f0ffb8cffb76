using UnityEngine;

/// <summary>
/// The car: the mouse's x steers, the left button is gas, the right one brake, both together reverse.
/// It drives the Rigidbody's velocity along its heading and publishes the speed in km/h.
/// </summary>
[System.Serializable]
public class CarControl : MonoBehaviour
{
	[System.NonSerialized]
	public static float krutMomentGaz; //Газ, от 0 до 1
	[System.NonSerialized]
	public static float tekUgolKoles; //Угол передних колёс, от -1 до 1
	[System.NonSerialized]
	public static bool gaz_Nagat;

	float bazaKoles = 2.5f; //Колёсная база
	float maxUgolKoles = 0.58f; //Тангенс наибольшего угла колёс
	Rigidbody rbody;
	float skorost; //Скорость вдоль кузова, м/с

    //Старт
    void Start()
    {
        rbody = GetComponent<Rigidbody>();
		krutMomentGaz = 0;
		tekUgolKoles = 0;
		gaz_Nagat = false;
    }

    void FixedUpdate()
    {
		bool gaz = Input.GetMouseButton(0);
		bool tormoz = Input.GetMouseButton(1);
		gaz_Nagat = gaz;
		if (gaz == true) krutMomentGaz = 1; else krutMomentGaz = 0;
		tekUgolKoles = Mathf.Clamp((Input.mousePosition.x - Screen.width / 2) / (Screen.width / 2) * BasicModuleTrack.chuvUpravlenia, -1, 1);

		Vector3 skorostVert = new Vector3(0, rbody.velocity.y, 0);
		skorost = Vector3.Dot(rbody.velocity, transform.forward);
		BasicModuleTrack.carSpeedD = skorost * 3.6f;
		// До старта газ только раскручивает мотор; после аварии или на паузе машина не управляется.
		if (BasicModuleTrack.otschetStarta > 0 || BasicModuleTrack.flagAvaria != 0 || BasicModuleTrack.flagExit == true) return;

		float razgon = BasicModuleTrack.krutMoment / rbody.mass * Time.deltaTime;
		float tormojenie = BasicModuleTrack.tormMoment / rbody.mass * Time.deltaTime;
		if (BasicModuleTrack.flagFinish == true) {gaz = false; tormoz = true;} //После финиша тормозим до остановки
		if (gaz == true && tormoz == true) skorost = Mathf.Max(skorost - razgon, -BasicModuleTrack.maxSpeed / 3); //Задний ход
		else if (gaz == true) skorost = Mathf.Min(skorost + razgon, BasicModuleTrack.maxSpeed);
		else if (tormoz == true)
		{
			if (skorost > 0) skorost = Mathf.Max(skorost - tormojenie, 0);
			else skorost = Mathf.Min(skorost + tormojenie, 0);
		}

		//Поворот на угол колёс, пока машина едет
		float ugolPovorota = skorost / bazaKoles * tekUgolKoles * maxUgolKoles * Time.deltaTime * Mathf.Rad2Deg;
		transform.rotation = transform.rotation * Quaternion.Euler(0, ugolPovorota, 0);
		rbody.velocity = transform.forward * skorost + skorostVert;
    }

	void OnTriggerEnter(Collider other)
	{
		//Финиш засчитывается один раз и не после аварии
		if (other.tag == "Finish" && BasicModuleTrack.flagFinish == false && BasicModuleTrack.flagAvaria == 0)
		{
			BasicModuleTrack.flagFinish = true;
			BasicModuleTrack.speedCoins = Mathf.RoundToInt(BasicModuleTrack.carSpeedD);
			// Монеты за рекорд — только если прежний рекорд был и он побит: 100 на треках 1-4, до 500 на 17-20.
			if (BasicModuleTrack.rekordTime < 100000 && BasicModuleTrack.vremiaZaezda < BasicModuleTrack.rekordTime)
				BasicModuleTrack.recordCoins = 100 * ((BasicModuleTrack.nomerTrack - 1) / 4 + 1);
			else BasicModuleTrack.recordCoins = 0;
		}
		//Бонусная монета считается один раз
		if (other.tag == "Moneta")
		{
			BasicModuleTrack.bonusCoins += 1;
			other.gameObject.SetActive(false);
		}
	}
}
