using UnityEngine;
using UnityEngine.UI;

public class currency : MonoBehaviour
{
  
    public Text amount;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Reads "YourTotalScore" again every frame. A missing key shows 00, and small values are
        // padded to two digits, so 7 shows as 07.
        amount.text = string.Format("{0:00}", PlayerPrefs.GetInt("YourTotalScore"));
    }
}
