using UnityEngine;

public class MiniCamZoom : MonoBehaviour {
	public CustomController obj;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	float x = (Vector3.Distance(obj.vihecal.transform.position,obj.currentEnemy.transform.position))/2f;

		// x is half the distance, e.g. 200 apart gives 100 and fov 80. Values from 45 to 90 and
		// exact boundaries keep the previous fov.
		if (x < 45) {
			gameObject.GetComponent<Camera> ().fieldOfView = 45;
		} else if (x > 90 && x < 150) {
			gameObject.GetComponent<Camera> ().fieldOfView = 80;
		} else if (x > 150 && x < 225) {
			gameObject.GetComponent<Camera> ().fieldOfView = 95;
		} else if (x > 225) {
			gameObject.GetComponent<Camera> ().fieldOfView =110;
		}
	}
}
