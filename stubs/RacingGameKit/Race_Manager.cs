// Stand-in for the racing kit's race manager: only the member the game's scripts set. The kit's
// race logic is not rebuilt.
using UnityEngine;

namespace RacingGameKit
{
	public class Race_Manager : MonoBehaviour
	{
		public GameObject HumanRacerPrefab;
	}
}
