/*
 * Moves this object each frame to a fixed offset from carObject: 30 units less on x, 18 more on y
 * and 80 more on z.
 */
using UnityEngine;

[System.Serializable]
public class Solnce: MonoBehaviour
{
	public GameObject carObject;
	float carX = 0;
	float carY = 0;
	float carZ = 0;
	
    //Старт
    void Start()
    {
    }
	
    //Обработка обновления кадра
    void Update()
    {
        carX = carObject.transform.position.x;
		carY = carObject.transform.position.y;
		carZ = carObject.transform.position.z;
        transform.position = new Vector3(carX - 30, carY + 18, carZ + 80);
    }
}
