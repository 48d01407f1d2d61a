/*
 * Rotates the object coinSpeed turns about z every five seconds, looping at constant speed.
 */
using UnityEngine;

public class CoinRoatation : MonoBehaviour {
	public float coinSpeed;
	// Use this for initialization
	void Start () {
		iTween.RotateBy (gameObject,iTween.Hash("z",coinSpeed,"time",5f,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.loop));
	}
}
