/*
 * When the player enters this trigger, plays a brief slow-motion moment: it shows Anim, swaps the
 * camera from CarSmoothFollow to SmoothFollow and slows time, then restores all of these and moves
 * the trigger to SecondTarget's position.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;




public class Collider1 : MonoBehaviour {

public GameObject SecondTarget;
public GameObject Arrow;
public GameObject Anim;
public GameObject cam;

	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Returning IEnumerator lets Unity run this handler as a coroutine, so it can wait partway
	/// through.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider collision)
	{
		
		if (collision.gameObject.tag == "Player") 
		{
			Anim.SetActive(true);
			cam.GetComponent<CarSmoothFollow>().enabled = false;
			cam.GetComponent<SmoothFollow>().enabled = true;
			Debug.Log("in police collider");
			Time.timeScale = 0.2f;
			// WaitForSeconds uses scaled time, so at a time scale of 0.2 this 0.75-second wait
			// lasts about 0.75 / 0.2 = 3.75 real seconds.
			yield return new WaitForSeconds(0.75f);
			Time.timeScale = 1;
			Anim.SetActive(false);
			cam.GetComponent<SmoothFollow>().enabled = false;
			cam.GetComponent<CarSmoothFollow>().enabled = true;
			gameObject.SetActive(false);
			gameObject.transform.position = SecondTarget.transform.position;
			gameObject.SetActive(true);
		}	
	}
	// Update is called once per frame
	void Update () {

	}
}
