using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace RacingGameKit
{
    [AddComponentMenu("Racing Game Kit/UI/Race UI")]
    [RequireComponent (typeof(Race_Manager))]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public class myRaceGUINew : MonoBehaviour {
		
		//Boolean to show the wrong way window
		bool ShowWrongWayWindow {get; set;}
		//Boolean to show the countdown window
		bool ShowCountdownWindow {get; set;}
		//Float to hold the current count down
		float CurrentCount {get; set;}

		/// <summary>
		/// Only logs; the race type argument is not used here.
		/// </summary>
		void RaceFinished(string RaceType)
		{
			Debug.Log("Yes Finished");
		}
    }
}
