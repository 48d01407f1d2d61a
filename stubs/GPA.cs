// Stand-in for GPA, the ad service plug-in: ShowAd logs the ad it would show. One AdType enum is
// reached both as GPAdType.AdType and GPA.AdType.
using UnityEngine;

public class GPAdType
{
    public enum AdType
    {
        Interstitial,
        Video
    }
}

public class GPA : GPAdType
{
    static readonly GPA instance = new GPA();

    public static GPA Instance
    {
        get { return instance; }
    }

    public void ShowAd(AdType type)
    {
        Debug.Log("GPA would show a " + type + " ad");
    }
}
