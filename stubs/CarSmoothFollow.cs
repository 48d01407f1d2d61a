// Stand-in for the CarSmoothFollow camera script asset: switched on and off only.
using UnityEngine;

public class CarSmoothFollow : MonoBehaviour
{
}
