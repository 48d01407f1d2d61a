// Stand-in for the LightsEffects light asset: switched on and off only.
using UnityEngine;

public class LightsEffects : MonoBehaviour
{
}
