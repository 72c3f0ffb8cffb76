using UnityEngine;

[System.Serializable]
public class KuzovMat : MonoBehaviour
{
    Renderer Kabina_Comp; //Renderer компонент куска кузова

    public Material MaterialKab;
    public Material MaterialNar;

    //Старт
    void Start()
    {
        Kabina_Comp = gameObject.GetComponent<Renderer>(); //Получаем Renderer компонент
    }

    //Обработка обновления кадра
    void Update()
    {
		if (BasicModuleTrack.rejimCamera == 0) //Если камера внутри кабины
		{
		    //То устанавливаем материал для вида из кабины
            if (Kabina_Comp.sharedMaterial != MaterialKab) Kabina_Comp.sharedMaterial = MaterialKab;			
		}
		else //Если камера снаружи
		{
            if (Kabina_Comp.sharedMaterial != MaterialNar) Kabina_Comp.sharedMaterial = MaterialNar; //Устанавливаем обычный материал	
		}		
    }
}
