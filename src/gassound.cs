using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class gassound : MonoBehaviour {
	
	public AudioClip OnButtonClick;
	public AudioSource audio;
	
    // Use this for initialization
	void Start () {
    }
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Public so a UI Button's OnClick event can call it.
	/// </summary>
	public void click()
	{
	 Debug.Log ("in Start sound");
	 // Needs an AudioSource on this same GameObject.
	 gameObject.GetComponent<AudioSource>().Play();	
	}
}
