// Stand-in for the car controller asset's RCCCarControllerV2: the fields the scripts set, no driving.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public bool mobileController;
    public bool useAccelerometerForSteer;
    public bool steeringWheelControl;
    public float maxspeed;
    public float speed;
    public float engineTorque;
}
