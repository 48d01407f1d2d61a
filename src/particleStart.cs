/*
 * When an object tagged Player enters this trigger, the Player's car controller is switched off
 * while it is moved to End's position and rotation. The camera's yaw is set to the negative of
 * End's yaw. The game then runs in slow motion briefly before normal speed and control return.
 */
using UnityEngine;
using System.Collections;

public class particleStart : MonoBehaviour {
  public   GameObject Player;
  public GameObject End;
  Quaternion camRotation;
  Quaternion endRotation;
  public GameObject Cam;
   public IEnumerator OnTriggerEnter(Collider collision) 
    {
       if(collision.gameObject.tag == "Player")
       {
           Player.GetComponent<RCCCarControllerV2>().enabled = false;
         camRotation = Cam.transform.rotation;       //cam's original rotation
         endRotation = End.transform.rotation; //cube's original rotation.

         Player.transform.rotation = Quaternion.identity;
         Player.transform.position = new Vector3(End.transform.position.x, End.transform.position.y, End.transform.position.z);

         Player.transform.rotation = endRotation;
         Cam.transform.rotation = (Quaternion.Euler(0, -endRotation.eulerAngles.y, 0));
            Time.timeScale = 0.3f;
         // WaitForSeconds counts scaled time, so at a time scale of 0.3 this lasts about one real
         // second.
         yield return new WaitForSeconds(0.3f);
         Time.timeScale = 1f;
         Player.GetComponent<RCCCarControllerV2>().enabled = true;
       }
        
    }
	void Start () 
    {
	}
	
	// Update is called once per frame
	void Update () 
    {
	}
}
