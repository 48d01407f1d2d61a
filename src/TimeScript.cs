/*
 * Counts down LevelManager2.Time each frame while CarChase.hit is false, and shows the remaining
 * time as mm:ss with seconds rounded up.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;


public class TimeScript : MonoBehaviour
{
   
    public GameObject end;
    public Text time;
    int roundedRestSecods;
  int displaySeconds, displayMinutes;
    string displayfraction;
    
    /// <summary>
    /// Reads and writes the shared singleton, so PutOnTrack's level setup and this countdown use
    /// the same value.
    /// </summary>
    public static float GAMETIMER
    {
        set { LevelManager2.Instance.Time = value; }
        get { return LevelManager2.Instance.Time; }
    }
    
    
    // Start is called before the first frame update
    private void Start()
    {
       
    }

    // Update is called once per frame
    private void Update()
    {
        Debug.Log(CarChase.hit);
        if (CarChase.hit == false)
        {
            GAMETIMER -= Time.deltaTime;

            // Rounding up keeps a partial second on screen; 61.2 becomes 62, which shows as 01:02.
            roundedRestSecods = Mathf.CeilToInt(GAMETIMER);

            displaySeconds = roundedRestSecods % 60;
            displayMinutes = roundedRestSecods / 60;

            string timerText = GAMETIMER.ToString(CultureInfo.InvariantCulture);
            string[] timerParts = timerText.Split('.');
            displayfraction = timerParts.Length > 1 ? timerParts[1] : string.Empty;


            if (GAMETIMER >= 0)
            {
                time.text = string.Format("{0:00}:{1:00}", displayMinutes, displaySeconds);
            }
            // Time keeps falling below zero, and the text stays at 00:00. At exactly 0 both
            // branches run, and this one writes last.
            if (GAMETIMER <= 0)
            {
                time.text = string.Format("{0:00}:{1:00}", 0, 0);
            }
            if (CarChase.hit == true)
            {
                time.text = string.Format("{0:00}:{1:00}", 0, 0);
            }
        }
    }
}
