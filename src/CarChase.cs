/*
 * Rewards the player once per chase when a collider tagged Player hits this car. The reward adds
 * 500 to a stored total score, unlocks one more level, bumps a per-environment play counter and
 * advances the stored level, all in PlayerPrefs. The static hit flag, cleared in Start, keeps
 * later collisions from repeating the reward.
 */
using UnityEngine;
using UnityEngine.UI;
using SWS;
using DG.Tweening;


public class CarChase : MonoBehaviour {
    public GameObject ene1;
    public GameObject ene2;
    public GameObject ene3;
    public GameObject ene4;
    public GameObject ene5;
    public GameObject ene6;
    public GameObject ene7;
    public GameObject ene8;
    public GameObject ene9;
    public GameObject ene10;

    int level;
    int RNDLevel;
    public GameObject carsound1;
    public GameObject carsound2;
    public GameObject carsound3;
    public GameObject impactsound;
    public GameObject caughtsound;

    public GameObject ChaseCar1;
    public GameObject carN;
    public GameObject policeMan;
    public GameObject criminal;
    public GameObject End;
    public GameObject Ani;
    public GameObject waypont; 
    public GameObject btnPause;

    public float smooth = 2.0f;
    public float tiltAngle = 30.0f;
    /// <summary>
    /// Static, so it is shared by every CarChase instance: a catch by one car blocks the reward in
    /// all of them until some Start clears it.
    /// </summary>
    public static bool hit = false;

    public void OnCollisionEnter(Collision collision)
    {
        Debug.Log("Car Collision");
        // The player's car catches this car once per chase.
        if (collision.gameObject.tag == "Player" && hit == false)
        {
            hit = true;
            DisplayTotalScore();
        }
    }

    void DisplayTotalScore()
    {

        // A missing key reads as 0, so the first catch stores 500.
        PlayerPrefs.SetInt("YourTotalScore", (PlayerPrefs.GetInt("YourTotalScore") + 500));

        // open new level
        if (PlayerPrefs.GetInt("OpenLevels") == 0)
        {
            // An unset or zero key becomes 1; from there each catch adds one, e.g. 3 becomes 4.
            PlayerPrefs.SetInt("OpenLevels", 1);
        }
        else
        {
            PlayerPrefs.SetInt("OpenLevels", (PlayerPrefs.GetInt("OpenLevels") + 1));
        }

        // Level play
        if (PlayerPrefs.GetInt("Environment") == 0)
        {
            PlayerPrefs.SetInt("RNT", (PlayerPrefs.GetInt("RNT") + 1));
        }
        else if (PlayerPrefs.GetInt("Environment") == 1)
        {
            PlayerPrefs.SetInt("LNT", (PlayerPrefs.GetInt("LNT") + 1));
        }
        else
        {
            // Any Environment value other than 0 or 1 counts toward SNT.
            PlayerPrefs.SetInt("SNT", (PlayerPrefs.GetInt("SNT") + 1));
        }

        // The next chase plays the next level.
        level = PlayerPrefs.GetInt("Level");
        PlayerPrefs.SetInt("Level", level + 1);
    }
 
    void Start()
    {
        // Clears the flag left set by an earlier chase, so the next catch pays out again.
        hit = false;
    }

    void Update()
    {
    }
}
