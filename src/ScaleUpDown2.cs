using UnityEngine;

public class ScaleUpDown2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Moves to world y = 8 over 2 s, once, and leaves x and z unchanged.
        iTween.MoveTo(gameObject, iTween.Hash("y", 8f, "time", 2f, "looptype", iTween.LoopType.none,
         "easeType", iTween.EaseType.linear));
    }

   
}
