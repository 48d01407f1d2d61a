using UnityEngine;

/// <summary>
/// Swaps the scene's skybox for SunSet when this object starts.
/// </summary>
public class mainnewMenu : MonoBehaviour {
    public Material SunSet;
	// Use this for initialization
	void Start () 
    {
        RenderSettings.skybox = SunSet;
	}
	
	// Update is called once per frame
	void Update () 
    {
	}
}
