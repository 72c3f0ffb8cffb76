using UnityEngine;

[System.Serializable]
public class MotorMolot1 : MonoBehaviour
{
	public AudioClip molotSound;
	
    public Rigidbody rbody; //Для изменения угла поворота

    //Старт
    void Start()
    {
        rbody = GetComponent<Rigidbody>(); //Получаем конкретно Rigidbody
    }

    float UgolPovorota = 35; //Текущий угол поворота молота
	int NaprVra = 1;
	public  int naprKachenia;
    void FixedUpdate()
    {		
		if (NaprVra == 1) {
		    //Изменение угла поворота молота
		    UgolPovorota = UgolPovorota + (36 - Mathf.Abs(UgolPovorota)) * 0.8f * 3.5f * Time.deltaTime; 
		    // Reversing only after passing 35 (or below -35) keeps the angle within about ±36,
		    // where the speed term stays positive.
		    if (UgolPovorota > 35) NaprVra = 2;  	
		}
		else if (NaprVra == 2)
		{
		    UgolPovorota = UgolPovorota - (36 - Mathf.Abs(UgolPovorota)) * 0.8f * 3.5f * Time.deltaTime;
		    if (UgolPovorota < -35) NaprVra = 1;  	
		}
		
        //Собственно поворот молота
		if (naprKachenia == 0) {
		    rbody.MoveRotation(Quaternion.Euler(270 + UgolPovorota, 90, 0));  	
		} else
		{
		    rbody.MoveRotation(Quaternion.Euler(270 + UgolPovorota, 0, 0));			
		}		
    }
	
	//Звук одиночного удара;
	void OnCollisionEnter(Collision kontrolCollider)
	{
		if (BasicModuleTrack.soundOn == 1) //Если интересуют звуки
		{
			GetComponent<AudioSource>().PlayOneShot(molotSound, 1);
		}
	}
}
