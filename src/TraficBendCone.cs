/*
 * Hides DestroyedObject, if one is assigned, and destroys this object when a collision's summed
 * impact force has a magnitude greater than 5.
 */
using UnityEngine;

public class TraficBendCone : MonoBehaviour
{
    public GameObject DestroyedObject;

    void OnCollisionEnter(Collision collision)
    {
        if (collision.impactForceSum.magnitude> 5f)
        {
            DestroyIt();

        }

    }
    void DestroyIt()
    {
        if (DestroyedObject)
        {
            DestroyedObject.SetActive(false);

        }
        Destroy(gameObject);
    }
}
