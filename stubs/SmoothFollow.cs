// Stand-in for the SmoothFollow camera script asset: switched on and off only.
using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
}
