/*
 * Runs a vehicle-selection screen where counter marks the position among three cars: 0 is car1, 1
 * is SUV and -1 is car2. right and left step counter and slide CarCamera 8.5 units on x. Update
 * shows the stat panel and select button for ACtiveVehicle. Each step disables the arrows and adds
 * 50 to the torque of parentCAr's smat until the tween calls completing. onVeicleSelect stores the
 * choice, and one second later GamePlay loads scene 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tovehicle : MonoBehaviour {
	public GameObject mainCanvas;
	public AudioSource audio;
	public GameObject BtnLeft;
	public GameObject BtnRight;
	public  GameObject parentCAr;
	public GameObject car1;
	public GameObject car2;
	public GameObject SUV;
	public GameObject carbtn1;
	public GameObject carbtn2;
	public GameObject carbtn3SUV;
	public GameObject car1Stat;
	public GameObject car2Stat;
	public GameObject car3Stat;
	public GameObject CarCamera;
	public GameObject ACtiveVehicle;
	public int counter;
	public GameObject imageCar2;
	public GameObject suvimage;
	public LevelManager[] levels;
	public GameObject Loading;
	public void OnClick()
	{
		// Loads the scene whose build index follows the current one.
		Application.LoadLevel (Application.loadedLevel + 1);
	}


	public void onVeicleSelect(){
		if (ACtiveVehicle == car1) {
			// Stored codes are car1 0, SUV 1 and car2 2, which differ from the counter values.
			PlayerPrefs.SetInt ("vehicle", 0);
			Invoke ("GamePlay", 1f);
		}
		if (ACtiveVehicle == car2) {
			PlayerPrefs.SetInt ("vehicle", 2);
			Invoke ("GamePlay", 1f);
		}
		if (ACtiveVehicle == SUV) {
			PlayerPrefs.SetInt ("vehicle", 1);
			Invoke ("GamePlay", 1f);
		}

	}

	public void GamePlay()
	{
		// GetInt returns 0 when "OpenLevels" is unset, so levels[0] is used then; the stored value
		// must be a valid index into levels.
		LevelManager.Instance.currentLevel = levels[PlayerPrefs.GetInt("OpenLevels")];
		LevelManager.Instance.LevelNumber = PlayerPrefs.GetInt("OpenLevels");
		Loading.SetActive (true);
		Application.LoadLevel (1);

	}
	// Use this for initialization
	void Start () {
		counter = 0;
		if (counter == 0) {
			ACtiveVehicle = car1;
		}
		Time.timeScale = 1;
		// The ad shows only if isFirstTime is already true here; setting it true afterwards makes
		// later Start calls show it unless other code clears the flag.
		if (GameManager.Instance.isFirstTime){
			GPA.Instance.ShowAd (GPAdType.AdType.Video); 
		}
		GameManager.Instance.isFirstTime =true;

	}
	
	// Update is called once per frame
	void Update () {

		if (Input.GetKey("escape")) {				
			Application.Quit();
		}
		// Counter 0 forces car1 every frame, so stepping back to the middle restores its panels.
		if (counter == 0) {
			ACtiveVehicle = car1;
		}
		if (ACtiveVehicle == car1) {
			imageCar2.SetActive (false);
			suvimage.SetActive (false);
			car1Stat.SetActive(true);
			car2Stat.SetActive(false);
			car3Stat.SetActive(false);
			carbtn1.SetActive (true);
			carbtn2.SetActive (false);
			carbtn3SUV.SetActive (false);
		}
		if (ACtiveVehicle == car2) {
			car2Stat.SetActive (true);
			car1Stat.SetActive(false);
			car3Stat.SetActive(false);

			carbtn1.SetActive (false);
			carbtn2.SetActive (true);
			carbtn3SUV.SetActive (false);
		}
		if (ACtiveVehicle == SUV) {
			car3Stat.SetActive (true);
			car2Stat.SetActive (false);
			car1Stat.SetActive (false);
			carbtn1.SetActive (false);
			carbtn3SUV.SetActive (true);
			carbtn2.SetActive (false);
		}

		// At an end position the arrow pointing further out stays hidden.
		if (counter == 1) {

			BtnRight.SetActive (false);
		}
		if (counter == -1) {
			BtnLeft.SetActive (false);
		}
	}
	public void right(){
		counter++;
		BtnLeft.SetActive (false);
		if (counter == 1) {
			// The SUV lock image shows unless "LakeSide" is stored as 1.
			if (PlayerPrefs.GetInt ("LakeSide") != 1) {
				suvimage.SetActive (true);
			}
			Debug.Log ("in click");
			ACtiveVehicle = SUV;
			BtnRight.GetComponent<Button> ().enabled = false;
		}

		BtnRight.GetComponent <Button>().enabled=false;
		iTween.MoveBy (CarCamera, iTween.Hash ("x",8.5f,"time",0.8f, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none,"oncomplete","completing","oncompletetarget",this.gameObject));
		// completing subtracts the same 50, so torque returns to its earlier value after each
		// slide.
		parentCAr.GetComponent<smat> ().EngineTorque = parentCAr.GetComponent<smat> ().EngineTorque + 50;

	}
	public void completing(){
		// Re-shows the arrows by position: at 1 only left, at -1 only right, at 0 both.
		if (counter == 1) {
			BtnLeft.SetActive (true);
		}
		if (counter == -1) {
			BtnRight.SetActive (true);
		}
		if (counter == 0) {
			BtnLeft.SetActive (true);
			BtnRight.SetActive (true);
		}
		BtnRight.GetComponent <Button>().enabled=true;
		BtnLeft.GetComponent <Button>().enabled=true;
		parentCAr.GetComponent<smat> ().EngineTorque = parentCAr.GetComponent<smat> ().EngineTorque - 50;
	}
	public void left(){
		BtnRight.SetActive (false);
		counter--;
		if (counter == -1) {
			// The car2 lock image shows unless "SkyScapers" is stored as 1.
			if (PlayerPrefs.GetInt ("SkyScapers") != 1) {
				imageCar2.SetActive (true);
			}
			Debug.Log ("in click");
			ACtiveVehicle = car2;
			BtnRight.GetComponent<Button> ().enabled = false;
		}
		BtnLeft.GetComponent <Button>().enabled=false;
		iTween.MoveBy (CarCamera, iTween.Hash ("x",-8.5f,"time",0.8f, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none,"oncomplete","completing","oncompletetarget",this.gameObject));
		parentCAr.GetComponent<smat> ().EngineTorque = parentCAr.GetComponent<smat> ().EngineTorque + 50;
	}
}
