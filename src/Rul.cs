/*
 * Rotates the steering wheel model each frame by the average of the last three wheel angles times
 * -70 degrees, with a fixed 10-degree tilt.
 */
using UnityEngine;

[System.Serializable]
public class Rul : MonoBehaviour
{
	float ugolRul; //Текущей плавный угол поворота
	float ugolRul_1 = 0;
	float ugolRul_2 = 0;
	float ugolRul_3 = 0;
	
    //Старт
    void Start()
    {
    }

    //Обработка обновления кадра
    void Update()
    {
	    ugolRul_3 = ugolRul_2; ugolRul_2 = ugolRul_1; ugolRul_1 = CarControl.tekUgolKoles; ugolRul = (ugolRul_1 + ugolRul_2 + ugolRul_3)/3;
        transform.localRotation = Quaternion.Euler(10, 0, ugolRul * -70);
    }
}
