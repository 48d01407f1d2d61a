/*
 * Subscribes EndCarChase to the static splineMove.onEndDelegate in Start and unsubscribes in
 * OnDestroy; the handler only writes a log message.
 */
using UnityEngine;
using SWS;

public class EndChase : MonoBehaviour {   
  public GameObject Enemy;
  public GameObject bk;
  public GameObject button;
    void Start () {
        splineMove.onEndDelegate += EndCarChase;
    }

    void OnDestroy ()
    {
        splineMove.onEndDelegate -= EndCarChase;
    }

    public void EndCarChase ()
    {
        Debug.Log("Chase Ends here");
    }

}
