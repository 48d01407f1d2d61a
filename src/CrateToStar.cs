using UnityEngine;

public class CrateToStar : MonoBehaviour {
	public float topPosition;
	bool startRise;
	bool collected;
	Vector3 raisedPosition;
	Vector3 startPosition;

	// Use this for initialization
	void Start () {
		startPosition = gameObject.transform.localPosition;  
		raisedPosition = new Vector3 (gameObject.transform.localPosition.x, gameObject.transform.localPosition.y + topPosition, gameObject.transform.localPosition.z);
	}

	private	void OnTriggerEnter(Collider collision){
		if (collision.gameObject.tag == "Player" && !collected) {
			collected = true;
			GameManager.Instance.CoinCollected++;
			startRise = true;
			Debug.Log ("Coins" + GameManager.Instance.CoinCollected);
		}
	}

	void Update(){

		if (startRise==true) {
			// startRise is cleared right away, so the tween starts once per crate: rise 8 units over
			// 2 seconds, then hideObj.
			iTween.MoveBy(gameObject,iTween.Hash ("y",8,"time",2f,"easeType",iTween.EaseType.linear,"oncomplete", "hideObj","oncompletetarget",gameObject));
			startRise = false;

		}

	}

	void hideObj() {
		gameObject.SetActive (false);
	}

}
