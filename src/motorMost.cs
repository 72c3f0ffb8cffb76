using UnityEngine;

[System.Serializable]
public class motorMost : MonoBehaviour
{
    public Rigidbody rbody; //Для изменения угла поворота

    //Старт
    void Start()
    {
        rbody = GetComponent<Rigidbody>(); //Получаем конкретно Rigidbody
    }

    float UgolPovorota = 0; //Текущий угол поворота моста
    void FixedUpdate()
    {
		//Изменение угла поворота моста
		UgolPovorota = UgolPovorota + 12 * Time.deltaTime; 

        //Собственно поворот моста
		rbody.MoveRotation(Quaternion.Euler(-90, 0, UgolPovorota));
    }
}
