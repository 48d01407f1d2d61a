/*
 * On any trigger entry, slows time to a fifth and swaps the main camera for an action camera
 * placed 10.18 units back on z from this object, then restores both.
 */
using UnityEngine;
using System.Collections;

public class JumpScripts : MonoBehaviour {
	public GameObject ActionCamera;
	public GameObject MAinCam;
	public IEnumerator OnTriggerEnter(Collider collision) {
		Time.timeScale=.2f;
		Debug.Log ("jump");
		ActionCamera.SetActive(true);
		ActionCamera.transform.position = this.gameObject.transform.position;  
		ActionCamera.transform.position = new Vector3 (ActionCamera.transform.position.x, ActionCamera.transform.position.y, ActionCamera.transform.position.z-10.18f);
		MAinCam.SetActive (false);
		// WaitForSeconds counts scaled time, so at timeScale 0.2 this lasts 3.75 real seconds.
		yield return new WaitForSeconds(0.75f);
		ActionCamera.SetActive(false);
		MAinCam.SetActive (true);
		Time.timeScale=1;
	}
	// Update is called once per frame
	void Update () {
	
	}
}
