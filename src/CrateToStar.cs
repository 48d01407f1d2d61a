using UnityEngine;

public class CrateToStar : MonoBehaviour {
	public float topPosition;
	bool check1;
	bool collected;
	Vector3 vv;
	Vector3 vv1;

	// Use this for initialization
	void Start () {
		vv1 = gameObject.transform.localPosition;  
		vv = new Vector3 (gameObject.transform.localPosition.x, gameObject.transform.localPosition.y + topPosition, gameObject.transform.localPosition.z);
	}

	private	void OnTriggerEnter(Collider collision){
		if (collision.gameObject.tag == "Player" && !collected) {
			collected = true;
			GameManager.Instance.CoinCollected++;
			check1 = true;
			Debug.Log ("Coins" + GameManager.Instance.CoinCollected);
		}
	}

	void Update(){

		if (check1==true) {
			// check1 is cleared right away, so the tween starts once per crate: rise 8 units over
			// 2 seconds, then hideObj.
			iTween.MoveBy(gameObject,iTween.Hash ("y",8,"time",2f,"easeType",iTween.EaseType.linear,"oncomplete", "hideObj","oncompletetarget",gameObject));
			check1 = false;

		}

	}

	void hideObj() {
		gameObject.SetActive (false);
	}

}
