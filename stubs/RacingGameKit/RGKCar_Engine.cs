// Stand-in for the racing kit's car engine: the readings the game's scripts read, set by the
// host. The kit's vehicle physics is not rebuilt.
using UnityEngine;

namespace RacingGameKit.RGKCar
{
	public class RGKCar_Engine : MonoBehaviour
	{
		public float SpeedAsKM;
		public float RPM;
		// -1 reverse, 0 neutral.
		public int Gear;
	}
}
