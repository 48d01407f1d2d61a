// Stand-in for the WaypointSystem marker asset: the vehicle and camera it is handed, nothing drawn.
using UnityEngine;

public class WaypointSystem : MonoBehaviour
{
    public GameObject Player;
    public Camera Camera;
}
