/*
 * Start hides the five enemy pointers and the way object. Every frame while CarChase.hit is true,
 * Update snaps the player's vehicle to policeCar1's pose and the current enemy to EnemyCar's pose.
 * It also freezes both by making them kinematic, disables the player's car controller, and sets
 * the enemy's engine torque to zero. Because this repeats each frame, both cars stay in those
 * poses for as long as hit stays true.
 */
using UnityEngine;

public class animationenable : MonoBehaviour
{
   public CustomController obj;
    public GameObject policecar2, policecar3, policeCar1,EnemyCar, EnemyCar1Pointer, EnemyCar2Pointer, EnemyCar3Pointer, EnemyCar4Pointer, EnemyCar5Pointer, way;
    // Start is called before the first frame update
    void Start()
    {
        EnemyCar1Pointer.SetActive(false);
        EnemyCar2Pointer.SetActive(false);
        EnemyCar3Pointer.SetActive(false);
        EnemyCar4Pointer.SetActive(false);
        EnemyCar5Pointer.SetActive(false);
        way.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if(CarChase.hit==true)
        {

            Debug.Log("In Animation");
            obj.vihecal.transform.position = policeCar1.transform.position;
            obj.vihecal.transform.rotation = policeCar1.transform.rotation;
            // Kinematic bodies ignore forces, so the car does not drift away from the pose it was
            // just given.
            obj.vihecal.GetComponent<Rigidbody>().isKinematic = true;
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            obj.currentEnemy.transform.position = EnemyCar.transform.position;
            obj.currentEnemy.transform.rotation = EnemyCar.transform.rotation;
            obj.currentEnemy.GetComponent<Rigidbody>().isKinematic = true;
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 0;
           
            // Reactivates both cars in case either was disabled.
            obj.vihecal.SetActive(true);
        
            obj.currentEnemy.SetActive(true);
            
            Debug.Log(obj.vihecal);
        }
        
    }
}
