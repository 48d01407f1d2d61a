// Stand-in for the AI car asset's SmartAICar2_3: its route and torque, no driving.
using System.Collections.Generic;
using UnityEngine;

public class SmartAICar2_3 : MonoBehaviour
{
    public List<Transform> waypoints = new List<Transform>();
    public float EngineTorque;
}
