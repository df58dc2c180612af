/*
 * Each frame copies speed in km, RPM and gear from an RGKCar_Engine on this GameObject into its
 * SpeedometerUI.
 */
using RacingGameKit.RGKCar;
using UnityEngine.UI;
using UnityEngine;


[ExecuteInEditMode]
[AddComponentMenu("Racing Game Kit/Speedometer UI/Speedometer UI - Vehicle Connector")]
public class SpeedometerUIVehicleConnector : MonoBehaviour
{
    private SpeedometerUI SpeedometerUIComponent;
    public GameObject speed;
    private RGKCar_Engine RGKEngine;

    void Start()
    {
        SpeedometerUIComponent = GetComponent<SpeedometerUI>();
        RGKEngine = GetComponent<RGKCar_Engine>();
    }

    void Update()
    {
        // If Start found either component missing, nothing is pushed and the UI keeps its last
        // values.
        if (RGKEngine != null && SpeedometerUIComponent != null)
        {
            SpeedometerUIComponent.Speed = RGKEngine.SpeedAsKM;
            SpeedometerUIComponent.RPM = RGKEngine.RPM;
            string GearValue = RGKEngine.Gear.ToString();

            // Gear is compared as text, so -1 shows as R and 0 as N; other gears keep their
            // number.
            if (GearValue == "-1")
            {
                GearValue = "R";
            }

            if (GearValue == "0")
            {
                GearValue = "N";
            }

            SpeedometerUIComponent.Gear = GearValue;
        }
    }
}
