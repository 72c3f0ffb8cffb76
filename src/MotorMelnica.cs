using UnityEngine;

[System.Serializable]
public class MotorMelnica : MonoBehaviour
{
	public AudioClip molotSound;
	
    public Rigidbody  rbody; //Для изменения угла поворота

    //Старт
    void Start()
    {
        rbody = GetComponent<Rigidbody>(); //Получаем конкретно Rigidbody
    }

    float UgolPovorota = 0; //Текущий угол поворота
	public int naprVrachenia;
    void FixedUpdate()
    {
		//Изменение угла поворота
		UgolPovorota = UgolPovorota + 30 * Time.deltaTime; 
		
        //Собственно поворот
		if (naprVrachenia == 0) {
		    rbody.MoveRotation(Quaternion.Euler(0, 0, UgolPovorota));  	
		} else
		{
		    rbody.MoveRotation(Quaternion.Euler(0, 270, UgolPovorota));			
		}
    }
	
	//Звук одиночного удара;
	void OnCollisionEnter(Collision kontrolCollider)
	{
		// The sound plays only when soundOn is exactly 1; every contact start triggers it.
		if (BasicModuleTrack.soundOn == 1) //Если интересуют звуки
		{
			GetComponent<AudioSource>().PlayOneShot(molotSound, 1);
		}
	}
}
