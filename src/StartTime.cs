using UnityEngine;

public class StartTime : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Scales toward 1.9 on every axis over 1 s and back again. pingPong repeats this for as
        // long as the object exists.
        iTween.ScaleTo(gameObject, iTween.Hash(
         "x", 1.9f,
        "y", 1.9f,
        "z", 1.9f,
        "time", 1f, "loopType", iTween.LoopType.pingPong,
         "easeType", iTween.EaseType.linear
        ));
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
