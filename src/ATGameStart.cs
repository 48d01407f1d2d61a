/*
 * Runs the pre-race start sequence for a driving level. Start locks the player's car and starts
 * the begin coroutine. begin picks one of ten near-identical blocks by
 * LevelManager.Instance.currentLevel.position. Each block shows an intro overlay while the game
 * runs at 0.03 time scale, hides the on-screen driving buttons and shows the control hints chosen
 * by sets. It then runs the st countdown alongside itself. Three scaled seconds after the
 * countdown starts, begin restores sounds, lights, maps and the pause button, swaps the hints for
 * the buttons that match the stored "setting" value, and re-enables the player's car.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every method dereferences the Inspector-assigned fields without null checks. An unassigned field
/// therefore throws a NullReferenceException, and Unity stops the running coroutine at that step.
/// </summary>
public class ATGameStart : MonoBehaviour
{
    /// <summary>
    /// The three number images and their sound objects. st shows img3, img2 and img1 in that order,
    /// and activates the matching soundStart object alongside each one.
    /// </summary>
    public GameObject img1;
    public GameObject soundStart1;
    public GameObject img2;
    public GameObject soundStart2;
    public GameObject img3;
    public GameObject soundStart3;

    /// <summary>
    /// TXt is the overlay shown during begin's slowed-down opening wait. soundGO is activated as
    /// the final step of st.
    /// </summary>
    public GameObject TXt;
    public GameObject soundGO;

    /// <summary>
    /// The last visual step of st, shown 2.1 scaled seconds after the countdown starts.
    /// </summary>
    public GameObject ready;
    public GameObject soundReady;

    /// <summary>
    /// begin activates these once the countdown ends and never deactivates them.
    /// </summary>
    public GameObject map1, map2, map3, distance;
    public GameObject taxi1, taxi2, taxi3;
    public GameObject camera1, camera2, camera3;


 
    /// <summary>
    /// Hint images for the touch controls. sets shows them and setsoff hides them, picking a subset
    /// by the "setting" preference. gas1 is used in every case. Setting 0 adds break1, left1 and
    /// right1, setting 1 adds break2, and any other value adds break1 alone.
    /// </summary>
    public GameObject gas1,break1,left1,right1,break2;

  
    /// <summary>
    /// Supplies the player's car (vihecal, carrying RCCCarControllerV2) and the rival car
    /// (currentEnemy, carrying SmartAICar2_3). Start reads vihecal straight away, so obj must
    /// already be assigned when the scene starts.
    /// </summary>
    public CustomController obj;
    /// <summary>
    /// This code never writes its text. begin only hides its GameObject after the intro wait.
    /// </summary>
    public Text CountDownTime;


    /// <summary>
    /// The live driving buttons. begin hides all four during the intro. It then shows race and
    /// breaks for every setting, and left and right only for setting 0.
    /// </summary>
    public GameObject race, breaks,left,right;


    /// <summary>
    /// Must carry policelights1, policelights2 and LightsEffects components. GetComponent returns
    /// null for an absent component, and the following .enabled write then throws.
    /// </summary>
    public GameObject light;
    /// <summary>
    /// Static, so one value is shared by every instance of this class and kept across scene loads.
    /// Each begin block resets it to 3 on entry.
    /// </summary>
    static float time;
  
    /// <summary>
    /// Public, and set to true by begin just before the car is released. Nothing in this class sets
    /// it back to false.
    /// </summary>
    public bool timecheck=false;
    bool checkTime = false;

    /// <summary>
    /// Reads and writes the static time field directly, with no range check. A value written here
    /// is replaced by 3 when begin enters a matching block.
    /// </summary>
    public static float GAMETIMER
    {
        get { return time; }
        set { time = value; }
    }

    /// <summary>
    /// Switched off in Start and again after the intro. They come back on 3 scaled seconds after
    /// the countdown starts.
    /// </summary>
    public GameObject sound1, sound2, sound3;
    /// <summary>
    /// Hidden from Start until the end of a begin block. If no block matches the level position, it
    /// stays hidden.
    /// </summary>
    public GameObject pauseBtn;

    int roundedRestSecods;
    int displaySeconds;
    int displayMinutes;
    string displayfraction;

    /// <summary>
    /// Disables the player's controller and the sounds before starting begin. If the level position
    /// matches none of the ten cases, begin does nothing, and these disabled states remain.
    /// </summary>
    public void Start()
    {
       
        pauseBtn.SetActive(false);
        // Turns off the RCCCarControllerV2 on the player's car. Only the end of a begin block
        // turns it back on.
        obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
        sound1.SetActive(false);
        sound2.SetActive(false);
        sound3.SetActive(false);
        // StartCoroutine runs begin immediately, inside this Start call, up to its first yield.
        StartCoroutine(begin());

    }

    /// <summary>
    /// The countdown that begin runs in parallel with its own wait. Each step activates a sound
    /// object and an image, waits 0.7 scaled seconds, then hides the image. The four steps (3, 2,
    /// 1, ready) take 2.8 seconds, and soundGO is activated at that point. The sound objects are
    /// only activated here, never deactivated.
    /// </summary>
    public IEnumerator st()
    {
        img3.SetActive(true);
        soundStart3.SetActive(true);

        
        // WaitForSeconds counts scaled time. begin has set Time.timeScale back to 1 before
        // starting this coroutine, so each step lasts about 0.7 real seconds.
        yield return new WaitForSeconds(0.7f);
        img3.SetActive(false);
        // soundStart2 and img2 are activated in the same frame, so the sound and the image begin
        // together.
        soundStart2.SetActive(true);

        img2.SetActive(true);
        yield return new WaitForSeconds(0.7f);
        img2.SetActive(false);
        

        soundStart1.SetActive(true);

            img1.SetActive(true);
        yield return new WaitForSeconds(0.7f);
        img1.SetActive(false);
        // Reached 2.1 seconds in: three 0.7-second steps have passed.
        soundReady.SetActive(true);
       
      
        ready.SetActive(true);
        yield return new WaitForSeconds(0.7f);
        ready.SetActive(false);
        
        // Runs 2.8 seconds after st starts. begin started its own 3-second wait in the same frame,
        // so the car is released 0.2 seconds after this.
        soundGO.SetActive(true);

       
     
    }




    /// <summary>
    /// Hides the hint objects for the current setting, mirroring the branches of sets.
    /// PlayerPrefs.GetInt returns 0 when the key is missing, so with no saved setting the first
    /// branch runs.
    /// </summary>
    public void setsoff()
    {
        // Setting 0 hides all four hints and setting 1 hides break2 and gas1. Any other value,
        // including negatives, hides break1 and gas1.
        if (PlayerPrefs.GetInt("setting") == 0)
        {
            break1.SetActive(false);
            gas1.SetActive(false);
            left1.SetActive(false);
            right1.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("setting") == 1)
        {
            break2.SetActive(false);
            gas1.SetActive(false);
        }
        else
        {
            break1.SetActive(false);
            gas1.SetActive(false);
        }
    }

    /// <summary>
    /// begin calls this at the start of each block and calls setsoff at the end. Both read the
    /// preference at call time. If "setting" changes in between, setsoff hides a different set from
    /// the one shown here.
    /// </summary>
    public void sets()
    {
        if (PlayerPrefs.GetInt("setting") == 0)
        {
            break1.SetActive(true);
            gas1.SetActive(true);
            left1.SetActive(true);
            right1.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("setting") == 1)
        {
            break2.SetActive(true);
            gas1.SetActive(true);
        }
        else
        {
            break1.SetActive(true);
            gas1.SetActive(true);
        }
    }


    /// <summary>
    /// Each position check is a separate if, evaluated only after the previous block's waits
    /// finish. The position is therefore re-read each time, and while it stays the same only its
    /// own block runs. With no match the coroutine ends at once, and the car stays as Start left
    /// it.
    /// </summary>
    public IEnumerator begin()
    {
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position1)
        {
            // Resets the shared static timer that GAMETIMER exposes.
            time = 3;
            // The hints go up now. They stay visible through the intro and the countdown until
            // setsoff runs.
            sets();
            // Repeats Start's disable, so the car is locked at the start of this block regardless
            // of its state before.
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            // Slows the game to 3% speed. WaitForSeconds counts scaled time, so this 3-second wait
            // lasts about 3 / 0.03 = 100 real seconds unless Time.timeScale changes meanwhile.
            Time.timeScale = 0.03f;
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            // Normal speed returns before anything else. The later timeScale = 1 writes have no
            // further effect unless the scale is changed between them.
            Time.timeScale = 1;

            // The countdown label, light effects and sound objects are switched off here. The
            // light effects and sounds come back on in one group when the car is released.
            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            checkTime = true;

            // Position1 has no pause before the countdown, unlike the other positions.
            StartCoroutine(st());

            Time.timeScale = 1;
            // Runs alongside st, which was started in the same frame. st's 2.8 seconds of steps
            // finish 0.2 seconds before this wait ends.
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            // The maps, the distance display and the pause button first appear here, after the
            // countdown.
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            // The hints are hidden and the matching real buttons are shown in the same frame, with
            // no yield between.
            setsoff();
            timecheck = true;
            // Only the Position1 block hides right1 again after setsoff. With setting 1 or other
            // values it was never shown.
            right1.SetActive(false);
            // The button set matches the hints that sets showed: left and right appear only for
            // setting 0. Settings 1 and other values get the same two buttons, race and breaks.
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            // GetComponent returns null if currentEnemy has no SmartAICar2_3, and this write then
            // throws before the player's car is released. The torque is set in the same frame the
            // player's controller comes back on.
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            // The last step of the block. Until here the player's car stays locked.
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }



        // Same sequence as Position1, but with a 1-second pause before the countdown and without
        // the extra right1 hide. Timed from when the intro ends: GO at 1 + 2.8 = 3.8 s, car
        // released at 1 + 3 = 4.0 s.
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position2)
        {
            time = 3;
            sets();
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            Time.timeScale = 0.03f;
            // As in every block, the 3 scaled seconds at 0.03 time scale last about 100 real
            // seconds.
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            Time.timeScale = 1;

            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            // The only timing difference between blocks is this delay before st starts. It is 1 s
            // here and in Position5, 1.3 s in Position3, and 0.8 s in Positions 4 and 6 to 10.
            yield return new WaitForSeconds(1f);
            checkTime = true;

            StartCoroutine(st());

            Time.timeScale = 1;
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            // For setting 0, setsoff already hides right1. Leaving out Position1's extra hide
            // changes nothing for that setting.
            setsoff();
            timecheck = true;
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            // Gets the same 1500 torque as every other block, so the rival's torque does not
            // depend on the level position.
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }
        // Uses the longest delay, 1.3 seconds. Timed from when the intro ends: GO at 4.1 s,
        // release at 4.3 s. Debug.Log writes "in 3" to the Unity console on entry.
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position3)

        {
            time = 3;
            sets();
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            Debug.Log("in 3");
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            Time.timeScale = 0.03f;
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            Time.timeScale = 1;

            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            // The longest pre-countdown delay of the ten blocks.
            yield return new WaitForSeconds(1.3f);
            checkTime = true;

            StartCoroutine(st());

            Time.timeScale = 1;
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            setsoff();
            timecheck = true;
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }
        // Uses a 0.8-second delay. Timed from when the intro ends: GO at 3.6 s, release at 3.8 s.
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position4)
        {
            time = 3;
            sets();
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            Debug.Log("in 4");
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            Time.timeScale = 0.03f;
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            Time.timeScale = 1;

            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            // The same 0.8-second delay as in Positions 6 to 10.
            yield return new WaitForSeconds(0.8f);
            checkTime = true;

            StartCoroutine(st());

            Time.timeScale = 1;
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            setsoff();
            timecheck = true;
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }
        // Same timing as Position2: a 1-second delay, GO at 3.8 s and release at 4.0 s after the
        // intro.
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position5)
        {
            time = 3;
            sets();
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            Debug.Log("in 5");
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            Time.timeScale = 0.03f;
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            Time.timeScale = 1;

            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            // Matches Position2's delay. Position2 and Position5 are the only blocks that wait
            // exactly one second.
            yield return new WaitForSeconds(1f);
            checkTime = true;

            StartCoroutine(st());

            Time.timeScale = 1;
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            setsoff();
            timecheck = true;
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }
        // Positions 6 to 10 all use Position4's 0.8-second delay. They differ only in the text
        // they log.
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position6)
        {
            time = 3;
            sets();
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            Debug.Log("in 6");
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            Time.timeScale = 0.03f;
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            Time.timeScale = 1;

            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            // Same delay as Position4, so the countdown starts 0.8 seconds after normal speed
            // returns.
            yield return new WaitForSeconds(0.8f);
            checkTime = true;

            StartCoroutine(st());

            Time.timeScale = 1;
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            setsoff();
            timecheck = true;
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            // As in every block, the rival's torque is set just before the player's controller is
            // enabled.
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }
        // Same steps and timing as Position6. Only the log text differs.
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position7)

        {
            time = 3;
            sets();
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            Debug.Log("in 7");
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            Time.timeScale = 0.03f;
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            Time.timeScale = 1;

            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            // The countdown starts 0.8 seconds after the intro ends, and the car is released 3.8
            // seconds after it.
            yield return new WaitForSeconds(0.8f);
            checkTime = true;

            StartCoroutine(st());

            Time.timeScale = 1;
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            setsoff();
            timecheck = true;
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }
        // Same steps and timing as Position6. Only the log text differs.
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position8)
        {
            time = 3;
            sets();
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            Debug.Log("in 8");
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            Time.timeScale = 0.03f;
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            Time.timeScale = 1;

            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            yield return new WaitForSeconds(0.8f);
            checkTime = true;

            StartCoroutine(st());

            Time.timeScale = 1;
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            // Hides the hints that sets showed at the start of this block, reading the setting
            // again.
            setsoff();
            timecheck = true;
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }
        // Same steps and timing as Position6. Only the log text differs.
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position9)
        {
            time = 3;
            sets();
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            Debug.Log("in 9");
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            Time.timeScale = 0.03f;
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            Time.timeScale = 1;

            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            yield return new WaitForSeconds(0.8f);
            checkTime = true;

            StartCoroutine(st());

            Time.timeScale = 1;
            // Waits alongside st so that the GO step, at 2.8 s, comes before the release at 3 s.
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            setsoff();
            timecheck = true;
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }
        // The last case. Any position not checked above passes every test, and the car stays
        // locked.
        if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position10)
        {
            time = 3;
            sets();
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            Debug.Log("in 10");
            TXt.SetActive(true);
            race.SetActive(false);
            breaks.SetActive(false);

            left.SetActive(false);
            right.SetActive(false);
            pauseBtn.SetActive(false);
            Time.timeScale = 0.03f;
            yield return new WaitForSeconds(3f);

            TXt.SetActive(false);
            Time.timeScale = 1;

            CountDownTime.gameObject.SetActive(false);
            light.GetComponent<policelights1>().enabled = false;
            light.GetComponent<policelights2>().enabled = false;
            light.GetComponent<LightsEffects>().enabled = false;
            sound1.SetActive(false);
            sound2.SetActive(false);
            sound3.SetActive(false);
            Time.timeScale = 1;
            // Same 0.8-second delay as the other late positions.
            yield return new WaitForSeconds(0.8f);
            checkTime = true;

            StartCoroutine(st());

            Time.timeScale = 1;
            yield return new WaitForSeconds(3f);
            Time.timeScale = 1;
            sound1.SetActive(true);
            sound2.SetActive(true);
            sound3.SetActive(true);
            light.GetComponent<policelights1>().enabled = true;
            light.GetComponent<policelights2>().enabled = true;
            light.GetComponent<LightsEffects>().enabled = true;
            map1.SetActive(true);
            map2.SetActive(true);
            map3.SetActive(true);
            distance.SetActive(true);
            pauseBtn.SetActive(true);
            setsoff();
            // Raised in the same frame as the button swap, just before the car is released.
            timecheck = true;
            if (PlayerPrefs.GetInt("setting") == 0)
            {
                race.SetActive(true);
                breaks.SetActive(true);

                left.SetActive(true);
                right.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("setting") == 1)
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            else
            {
                race.SetActive(true);
                breaks.SetActive(true);
            }
            // The rival's torque is set first, and the player's controller is enabled on the next
            // line.
            obj.currentEnemy.GetComponent<SmartAICar2_3>().EngineTorque = 1500;
            // The final step of the coroutine for this position. After it, begin ends, because the
            // position tests are all done.
            obj.vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        }
    }
    // Update is called once per frame
    void Update()
    {
       
    }
 
}
