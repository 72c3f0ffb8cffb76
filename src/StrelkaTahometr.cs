/*
 * Drives the tachometer needle from the throttle torque. The needle jumps up at once and falls
 * back 0.5 per second, and before the start it reads half the torque.
 */
using UnityEngine;

[System.Serializable]
public class StrelkaTahometr : MonoBehaviour
{
	float tekZnachStrelki = 0;
	
    //Старт
    void Start()
    {
    }
	
    //Обработка обновления кадра
    void Update()
    {
		if (BasicModuleTrack.otschetStarta > 0) //До старта
		{
			if (Mathf.Abs(CarControl.krutMomentGaz / 2) >= tekZnachStrelki) tekZnachStrelki = Mathf.Abs(CarControl.krutMomentGaz / 2);
			else tekZnachStrelki = tekZnachStrelki - 0.5f * Time.deltaTime;
		} else           //После старта
		{
			if (Mathf.Abs(CarControl.krutMomentGaz) >= tekZnachStrelki)
			{
				// This clamps the shared CarControl value itself, not just the needle, whenever
				// the torque exceeds 1 after the start.
				if (CarControl.krutMomentGaz > 1) CarControl.krutMomentGaz = 1;
				tekZnachStrelki = Mathf.Abs(CarControl.krutMomentGaz);
			}
			else tekZnachStrelki = tekZnachStrelki - 0.5f * Time.deltaTime;
		}
        transform.localRotation = Quaternion.Euler(0, 0, 0 - tekZnachStrelki * 200);
    }
}
