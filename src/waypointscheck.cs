using UnityEngine;

public class waypointscheck : MonoBehaviour
{
    public CustomController obj;
    public Camera cam1, cam2, cam3;
    // Start is called before the first frame update
    void Start()
    {
        // Gives WaypointSystem the chosen vehicle and the matching camera. If the vehicle is not
        // van, truck or pickuptruck, Camera is left unchanged.
        gameObject.GetComponent<WaypointSystem>().Player = obj.vihecal;
        if (obj.vihecal == obj.van)
        {
            gameObject.GetComponent<WaypointSystem>().Camera =cam1;
        }
        if (obj.vihecal == obj.truck)
        {
            gameObject.GetComponent<WaypointSystem>().Camera = cam2;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            gameObject.GetComponent<WaypointSystem>().Camera = cam3;
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
