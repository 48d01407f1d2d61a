/*
 * Runs a timed nitrous boost for the vehicle held in obj.vihecal. Pressing the button (cll) hides
 * it and starts OnCLicks, which raises the vehicle's RCC speed limits and torque, shows three
 * effect objects, and turns on a blur filter on the camera matched to the vehicle. The blur then
 * shrinks every half second until it reaches zero. After that the boost is undone, the effects are
 * hidden, and the button comes back 15 seconds later.
 */
using UnityEngine;
using System.Collections;

public class nitrous : MonoBehaviour {
    /// <summary>
    /// UI object hidden from the press until the cooldown ends, so the boost can't be started again
    /// while one is running.
    /// </summary>
    public GameObject BTnNitrous;
    /// <summary>
    /// nti1, nti2 and nti3 are shown only while the boost is applied and hidden once it is undone.
    /// </summary>
    public GameObject nti1;
    public GameObject nti2;
    public GameObject nti3;
    /// <summary>
    /// Each camera's blur is used only for one vehicle: cam1 for obj.van, cam2 for obj.truck and
    /// cam3 for obj.pickuptruck.
    /// </summary>
    public GameObject cam1;
    public GameObject cam2;
    public GameObject cam3;
    /// <summary>
    /// True from the start of OnCLicks until the cooldown ends. Update checks it but takes no
    /// action.
    /// </summary>
    private bool Ispress;
    /// <summary>
    /// Supplies the current vehicle (vihecal) and the three vehicle references it is compared
    /// against by identity.
    /// </summary>
    public CustomController obj;
    void Start() 
    {
    }

    void Update() 
    {
        if (Ispress == true)
        {
          
     
            
        }
	}
    /// <summary>
    /// Hides the button before starting the coroutine, so a second press can't stack a second
    /// boost. The button is re-enabled only at the end of OnCLicks.
    /// </summary>
    public void cll()
    {
        BTnNitrous.SetActive(false);
        StartCoroutine(OnCLicks());
    }
    public IEnumerator OnCLicks()
    {
        
        Ispress = true;
        // If vihecal matches none of the three vehicles, no blur is enabled, but the speed boost
        // below still applies.
        if (obj.vihecal == obj.van)   
        {
             cam1.GetComponent<CameraFilterPack_Blur_Focus>().enabled = true;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>().enabled = true;
                  
        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>().enabled = true;
        }
        Debug.Log("In Nitrous");
        // The boost is relative to the current values. For example, maxspeed 200 becomes 350,
        // speed 40 becomes 140, and engineTorque 1000 becomes 250000. The exact opposite
        // operations near the end restore them, so other changes to these fields during the boost
        // carry over.
        obj.vihecal.GetComponent<RCCCarControllerV2>().maxspeed = obj.vihecal.GetComponent<RCCCarControllerV2>().maxspeed + 150;
        obj.vihecal.GetComponent<RCCCarControllerV2>().speed = obj.vihecal.GetComponent<RCCCarControllerV2>().speed + 100;
        obj.vihecal.GetComponent<RCCCarControllerV2>().engineTorque = obj.vihecal.GetComponent<RCCCarControllerV2>().engineTorque * 250;
       
        nti1.SetActive(true);
        nti2.SetActive(true);
        nti3.SetActive(true);
        // Twelve half-second waits follow. After each one the matched camera's blur size drops by
        // 0.25, from 2.75 down to 0 at about six seconds after the press.
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2.75f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2.75f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2.75f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2.5f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2.5f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2.5f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2.25f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2.25f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2.25f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 2f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1.75f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1.75f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1.75f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1.5f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1.5f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1.5f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1.25f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1.25f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1.25f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 1f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = .75f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = .75f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = .75f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = .5f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = .5f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = .5f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = .25f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = .25f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = .25f;
        }
        yield return new WaitForSeconds(.5f);
        if (obj.vihecal == obj.van)
        {
            cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 0f;
        }
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 0f;

        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 0f;
        }
        // cam1's filter is switched off and set back to size 3 whatever the vehicle. cam3 and cam2
        // are reset only when their vehicle is current, so their filter stays as it was otherwise.
        cam1.GetComponent<CameraFilterPack_Blur_Focus>().enabled = false;
        cam1.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 3f;
        if (obj.vihecal == obj.pickuptruck)
        {
            cam3.GetComponent<CameraFilterPack_Blur_Focus>().enabled = false;
            cam3.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 3f;
        }
        if (obj.vihecal == obj.truck)
        {
            cam2.GetComponent<CameraFilterPack_Blur_Focus>().enabled = false;
            cam2.GetComponent<CameraFilterPack_Blur_Focus>()._Size = 3f;
        }
        // The boost is reversed on whatever vihecal holds now. For example, torque 250000 divided
        // by 250 gives back 1000. The vehicle must stay the same through the six seconds, or a
        // different car gets the subtraction.
        obj.vihecal.GetComponent<RCCCarControllerV2>().maxspeed = obj.vihecal.GetComponent<RCCCarControllerV2>().maxspeed - 150;
        obj.vihecal.GetComponent<RCCCarControllerV2>().speed = obj.vihecal.GetComponent<RCCCarControllerV2>().speed - 100;
        obj.vihecal.GetComponent<RCCCarControllerV2>().engineTorque = obj.vihecal.GetComponent<RCCCarControllerV2>().engineTorque / 250;
        Debug.Log("engine torque after nitros :" + obj.vihecal.GetComponent<RCCCarControllerV2>().engineTorque);
        nti1.SetActive(false);
        nti2.SetActive(false); nti3.SetActive(false);
        // The cooldown runs after the boost has ended, so the button returns about 21 seconds
        // after it was pressed.
        yield return new WaitForSeconds(15f);
        BTnNitrous.SetActive(true);
        Ispress = false;
    }
}
