/*
 * When an object tagged Player collides with this one, pushes the PedesTrains rigidbody backward
 * along this object's facing, turns its gravity off, and restores gravity five seconds later.
 */
using UnityEngine;
using System.Collections;

public class Peds : MonoBehaviour 
{
    public  GameObject PedesTrains;
    public   int power;
    public IEnumerator OnCollisionEnter(Collision collision) 
    {
        if (collision.gameObject.tag == "Player")
        {
            Debug.Log("inside collison");
            PedesTrains.GetComponent<Rigidbody>().AddForce(-transform.forward * 2000);
            PedesTrains.GetComponent<Rigidbody>().useGravity = false ;
            // Unity runs this handler as a coroutine, so the wait doesn't block.
            yield return new WaitForSeconds(5);
            PedesTrains.GetComponent<Rigidbody>().useGravity = true;
        }
           
     
        
    }

    

}
