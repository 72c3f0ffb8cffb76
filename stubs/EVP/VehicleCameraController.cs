// Stand-in for the camera controller of the vehicle-physics asset, which can't be had: it renders nothing and keeps
// only the view mode, 0 the cabin and 1 the outside. smenaRegima 1, or the C key, asks it to switch; Update switches
// and clears the request.
using UnityEngine;

namespace EVP
{
	public class VehicleCameraController : MonoBehaviour
	{
		public int mode;
		public int smenaRegima;

		void Update()
		{
			if (Input.GetKeyDown(KeyCode.C)) smenaRegima = 1;
			if (smenaRegima == 1)
			{
				mode = 1 - mode;
				smenaRegima = 0;
			}
		}
	}
}
