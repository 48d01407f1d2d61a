using UnityEngine;

/// <summary>
/// Holds no state. Attaching it adds only an empty call on every frame.
/// </summary>
public class policelights1 : MonoBehaviour
{
    // Update is called once per frame
    public void Update()
    {
        
    }
}
