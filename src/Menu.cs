/*
 * Labels the button with the saved level at start, and when level1 is called, saves level 1 unless
 * a higher level exists, then loads scene "SCene2".
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu : MonoBehaviour {
	private PutOnTrack put;



	public Text BtnText;

	// Use this for initialization
	void Start () {
	  int level =   PlayerPrefs.GetInt("Level");

      Debug.Log("" + level);

	   BtnText.text = string.Format("LeveL : " + level.ToString());

	}

	public void level1()
	{
		int level = PlayerPrefs.GetInt ("Level");
		// With no saved level, GetInt returns 0, so the level becomes 1; levels above 1 are kept.
		if (level > 1) {
		
		} else
			PlayerPrefs.SetInt ("Level", 1);
		Debug.Log ("In Menu Level " + LevelManager.Instance.LevelNumber);
		Application.LoadLevel ("SCene2");

	}
	 
  	// Update is called once per frame
	void Update () {
	
	}
}
