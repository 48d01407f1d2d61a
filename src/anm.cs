using UnityEngine;

public class anm : MonoBehaviour
{
    /// <summary>
    /// Only logs. This needs a trigger collider here and a Rigidbody on one of the two objects.
    /// </summary>
    private void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            Debug.Log("jump humann");
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
