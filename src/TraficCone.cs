/*
 * When the Player hits, pushes DestroyedObject's Rigidbody with a force of 200 along this object's
 * backward direction, and turns its gravity off for 5 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TraficCone : MonoBehaviour
{
    public GameObject DestroyedObject;

    public IEnumerator OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
        {
           
           DestroyedObject.GetComponent<Rigidbody>().AddForce(-transform.forward * 200);
            DestroyedObject.GetComponent<Rigidbody>().useGravity = false;
            // Unity runs an OnCollisionEnter that returns IEnumerator as a coroutine, so this wait
            // does not block the frame.
            yield return new WaitForSeconds(5f);
            DestroyedObject.GetComponent<Rigidbody>().useGravity = true;

        }
    }
}
