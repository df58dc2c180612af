// Stand-in for the racing kit's speedometer gauge renderer: it holds what it is given; nothing
// is drawn.
using UnityEngine;

public class SpeedometerUI : MonoBehaviour
{
	public float Speed;
	public float RPM;
	public string Gear;
}
