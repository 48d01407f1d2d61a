using UnityEngine;

public class Target2 : MonoBehaviour
{
    public GameObject SecondTarget;
    public GameObject Arrow;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    /// <summary>
    /// A "Player"-tagged collider entering this trigger moves the target to SecondTarget's
    /// position. The object is switched off for the move and then switched back on.
    /// </summary>
    private void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            Debug.Log("in police collider");

            gameObject.SetActive(false);
            gameObject.transform.position = SecondTarget.transform.position;
            gameObject.SetActive(true);
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
