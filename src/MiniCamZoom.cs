using UnityEngine;

public class MiniCamZoom : MonoBehaviour {
	public CustomController obj;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	float halfDistance = Vector3.Distance(obj.vihecal.transform.position,obj.currentEnemy.transform.position)/2f;

		// 200 apart gives a halfDistance of 100 and fov 80. Values from 45 to 90 and exact
		// boundaries keep the previous fov.
		if (halfDistance < 45) {
			gameObject.GetComponent<Camera> ().fieldOfView = 45;
		} else if (halfDistance > 90 && halfDistance < 150) {
			gameObject.GetComponent<Camera> ().fieldOfView = 80;
		} else if (halfDistance > 150 && halfDistance < 225) {
			gameObject.GetComponent<Camera> ().fieldOfView = 95;
		} else if (halfDistance > 225) {
			gameObject.GetComponent<Camera> ().fieldOfView =110;
		}
	}
}
