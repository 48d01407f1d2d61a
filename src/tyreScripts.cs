/*
 * Spins this object about its x axis with iTween, as a linear five-second turn looped forever.
 */
using UnityEngine;

public class tyreScripts : MonoBehaviour {

	// Use this for initialization
	void Start () 
    {
        iTween.RotateBy(gameObject, iTween.Hash("x", 50, "time", 5f, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.loop));
	}
	
}
