// Stand-in for the garage display car asset's smat: its torque, no driving.
using UnityEngine;

public class smat : MonoBehaviour
{
    public float EngineTorque;
}
