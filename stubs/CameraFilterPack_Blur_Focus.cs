// Stand-in for the camera effect asset's CameraFilterPack_Blur_Focus: its size, nothing is blurred.
using UnityEngine;

public class CameraFilterPack_Blur_Focus : MonoBehaviour
{
    public float _Size;
}
