// Stand-in for SWS, the paid waypoint plug-in: PathManager holds a route's waypoints; splineMove
// drives its object along them in straight lines at speed units a second and, on reaching the last
// one, calls the static onEndDelegate.
using System;
using UnityEngine;

namespace SWS
{
    public class PathManager : MonoBehaviour
    {
        public Transform[] waypoints = new Transform[0];
    }

    public class splineMove : MonoBehaviour
    {
        public static Action onEndDelegate;
        public PathManager pathContainer;
        public float speed = 5f;
        /// <summary>
        /// When true the object drives from where it stands to the first waypoint, else it starts on it.
        /// </summary>
        public bool moveToPath;
        int next = -1;

        void Start()
        {
            if (pathContainer == null || pathContainer.waypoints.Length == 0)
            {
                return;
            }
            next = 0;
            if (!moveToPath)
            {
                transform.position = pathContainer.waypoints[0].position;
                next = 1;
            }
        }

        void Update()
        {
            if (next < 0 || next >= pathContainer.waypoints.Length)
            {
                return;
            }
            Vector3 target = pathContainer.waypoints[next].position;
            float distance = Vector3.Distance(transform.position, target);
            float step = speed * Time.deltaTime;
            if (distance > step)
            {
                transform.position = transform.position + (target - transform.position) * (step / distance);
                return;
            }
            transform.position = target;
            next++;
            if (next == pathContainer.waypoints.Length && onEndDelegate != null)
            {
                onEndDelegate();
            }
        }
    }
}
