/*
 * Turns the speedometer needle by -2 degrees about z per unit of carSpeedD. A negative speed
 * leaves the needle at its last angle.
 */
using UnityEngine;

[System.Serializable]
public class StrelkaSpeed : MonoBehaviour
{
    //Старт
    void Start()
    {
    }
	
    //Обработка обновления кадра
    void Update()
    {
		if (BasicModuleTrack.carSpeedD >= 0)
			transform.localRotation = Quaternion.Euler(0, 0, 0 - BasicModuleTrack.carSpeedD * 2);
    }
}
