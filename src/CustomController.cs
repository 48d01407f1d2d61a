/*
 * Sets up and runs one timed chase round. Awake reads saved preferences to pick the skybox, the
 * single active player vehicle with its camera, and that vehicle's steering mode. It then picks
 * the enemy car for the current level's position and moves both cars to the spawn markers named
 * after the enemy's first waypoint. Start clears the shared CarChase.hit flag and loads the
 * level's time. Update counts that time down once AtgameStart.timecheck is true; Timer prints it
 * or shows the loss dialog at zero, and a hit shows the win dialog. Button handlers pause, resume,
 * switch steering and load scenes, freezing or restoring Time.timeScale.
 */
using CnControls;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
/// <summary>
/// Scene-level MonoBehaviour that holds inspector references to every spawn marker, car, camera,
/// sound object and dialog it toggles. Every method after Awake reaches the car controller through
/// vihecal, so the vehicle selection in Awake has to run before any button handler or Update
/// touches the car. Unity runs Awake before Start and Update, so in normal play this order holds.
/// Several methods share Time.timeScale as their pause state: paused, Setting and ShowLossDialog
/// set it to 0, and every resume or scene-loading handler sets it back to 1.
/// </summary>
public class CustomController : MonoBehaviour
{
    /// <summary>
    /// Panel shown only by pausee. It is separate from pauseDialog, which paused, Resume and
    /// Setting toggle, so the two pause paths show different objects.
    /// </summary>
    public GameObject Pause;
    /// <summary>
    /// Supplies the timecheck flag that Update reads every frame. Until that flag turns true the
    /// countdown neither decreases nor reaches the screen, so the round's time only starts running
    /// once this other component allows it.
    /// </summary>
    public ATGameStart AtgameStart;
    /// <summary>
    /// Player spawn markers. The number in each name matches the waypoint name "pointN" that Awake
    /// looks for, so playerpos7 is used when the enemy's first waypoint is named "point7". Awake
    /// copies only a marker's position and never reads its rotation; facing comes from the fixed
    /// yaw values in Awake instead.
    /// </summary>
    public GameObject playerpos1, playerpos2, playerpos3, playerpos4, playerpos5, playerpos6, playerpos7;
    public GameObject playerpos8, playerpos9, playerpos10, playerpos11, playerpos12, playerpos13, playerpos14, playerpos15, playerpos16, playerpos17;
    /// <summary>
    /// Enemy spawn markers, paired by number with the player markers above. Awake places the enemy
    /// on enemyposN in the same block that places the player on playerposN, so marker pairs must be
    /// kept in step when a track is edited.
    /// </summary>
    public GameObject enemypos1, enemypos2, enemypos3, enemypos4, enemypos5, enemypos6, enemypos7;
    public GameObject enemypos8, enemypos9, enemypos10, enemypos11, enemypos12, enemypos13, enemypos14, enemypos15, enemypos16, enemypos17;
    /// <summary>
    /// enemyCar1 to enemyCar10 are the possible chase targets, one per level start position. Awake
    /// switches on only the one that matches the level and leaves the rest as the scene has them.
    /// Each chosen car needs a SmartAICar2_3 component with at least one waypoint, because Awake
    /// reads waypoints[0] from it before placing anything.
    /// </summary>
    public GameObject enemyCar1, enemyCar2, enemyCar3, enemyCar4, enemyCar5, enemyCar6, enemyCar7, enemyCar8, enemyCar9, enemyCar10, Car1, Car2, Car3;
    /// <summary>
    /// One camera per vehicle: Cam goes with the van, Cam1 with the truck and Cam2 with the pickup.
    /// Awake activates only the matching camera and stores it in FinalCam; it does not switch the
    /// other two off, so their state is whatever the scene saved.
    /// </summary>
    public GameObject Cam, Cam1, Cam2;
    public GameObject waypoint;
    /// <summary>
    /// sound1, sound2 and sound3 are always switched together: off whenever play is frozen or
    /// paused, on whenever play resumes. left, right, up and down are the on-screen drive buttons
    /// and are hidden only by ShowLossDialog. setting is the steering-choice panel, opened by
    /// Setting and closed by Steering, Accelerometer or LeftRight.
    /// </summary>
    public GameObject sound1, sound2, sound3, left, right, up, down, pauseBtn, loading, setting;
    /// <summary>
    /// Once true, Update stops calling Timer, so the clock text freezes and the time-out loss can
    /// no longer fire. The float countdown itself keeps falling unless isFinishedLevel is also
    /// true, because the two flags guard different steps in Update.
    /// </summary>
    public bool stopTimer;
    /// <summary>
    /// When true, Update stops subtracting frame time from timer and stops refreshing TotalSeconds.
    /// It does not stop Timer from being called, so the last value is still shown and still checked
    /// for zero.
    /// </summary>
    public bool isFinishedLevel;
    /// <summary>
    /// Receives the minutes-and-seconds text built in Timer every frame while the clock is running.
    /// </summary>
    public Text timeText;
    /// <summary>
    /// min and sec hold the whole minutes and the leftover seconds of the truncated timer. Timer
    /// recomputes them on every call, so they only reflect the latest frame.
    /// </summary>
    private int min;
    private int sec;
    private int score;
    /// <summary>
    /// Zero-padded text forms of min and sec, rebuilt from scratch in each Timer call before being
    /// joined into timeText.
    /// </summary>
    private string minsString;
    private string secString;
    /// <summary>
    /// winDialog is switched on by Update as soon as CarChase.hit is true. The Space attribute only
    /// adds a gap above it in the inspector.
    /// </summary>
    [Space(20)]
    public GameObject winDialog;
    /// <summary>
    /// loseDialog is shown by ShowLossDialog when time runs out; pauseDialog is shown by paused and
    /// hidden by Resume and Setting.
    /// </summary>
    public GameObject loseDialog, pauseDialog;
    public bool isScoreUpdate;
    private int updateCounter;
    private int ScoreCounter;
    private int RemainingTime;
    /// <summary>
    /// Together with stopTimer, this decides whether Update calls Timer; both must be false for the
    /// clock to refresh or for the time-out loss to fire.
    /// </summary>
    private bool isComplete;
    /// <summary>
    /// targetPostion is static, so its value outlives a scene reload within the same run. Awake
    /// writes 0 into it on every load so nothing from an earlier round carries over.
    /// </summary>
    [HideInInspector]
    public static int targetPostion = 0;
    /// <summary>
    /// vihecal ends up referring to whichever of van, truck or pickuptruck Awake activates. Any
    /// value assigned in the inspector is replaced before it is read, and every later use of the
    /// car controller goes through this field.
    /// </summary>
    public GameObject vihecal, van, truck, pickuptruck;
    /// <summary>
    /// Set in Awake to the camera that was switched on together with the chosen vehicle, so it
    /// always matches vihecal after Awake.
    /// </summary>
    public GameObject FinalCam;
    /// <summary>
    /// Skybox materials. Awake only ever assigns MossyMountains or Forest, chosen from the
    /// Environment preference.
    /// </summary>
    public Material SunSet, MossyMountains, Forest;

    bool isTotalScore = true;
    /// <summary>
    /// Seconds left in the round, kept as a float so that fractional frame times can be subtracted.
    /// Start replaces the initial value with the level's time before the first Update, so the
    /// countdown length comes from LevelManager.
    /// </summary>
    float timer = 900f;
    /// <summary>
    /// Start copies this inspector value into timer before the level time replaces it. During play,
    /// Update overwrites it every frame with the whole seconds left; for example, 42.8 seconds left
    /// gives 42.
    /// </summary>
    public int TotalSeconds = 70;
    /// <summary>
    /// The enemy chosen in Awake from the level's start position. Awake places it on a marker and
    /// activates it there.
    /// </summary>
    public GameObject currentEnemy;
    /// <summary>
    /// Static like targetPostion, so it also survives a scene reload, and Awake also resets it to 0
    /// on every load.
    /// </summary>
    public static int lenght;

    /// <summary>
    /// Runs once when the scene loads, before Start. The order of blocks matters: the vehicle must
    /// be chosen first because the steering block configures vihecal and the spawn block moves it.
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install gets the mossy skybox,
    /// the van and button steering. Example: Environment 1, vehicle 1, setting 1 and level
    /// Position3 give the Forest sky, the truck with Cam1 and accelerometer steering. If
    /// enemyCar3's first waypoint is "point5", both cars also start on their fifth markers at yaw
    /// -90.
    /// </summary>
    void Awake()
    {
        // Clear the static counters left over from any previous round in this run of the game.
        targetPostion = 0;
        lenght = 0;
        // Only a stored 1 selects Forest. Both 0 and any other value, for example 2 or -1, fall
        // through to MossyMountains.
        if (PlayerPrefs.GetInt("Environment") == 0)
        {
            RenderSettings.skybox = MossyMountains;
        }
        else if (PlayerPrefs.GetInt("Environment") == 1)
        {
            RenderSettings.skybox = Forest;
        }
        else
        {
            RenderSettings.skybox = MossyMountains;
        }

        // Exactly one of the three vehicles is left active. 0 selects the van, 1 the truck, and
        // any other value, negatives included, the pickup. The two unchosen vehicles are switched
        // off explicitly in each branch, so only one player car can start in the scene whatever
        // the scene saved.
        if (PlayerPrefs.GetInt("vehicle") == 0)
        {
            truck.SetActive(false);
            pickuptruck.SetActive(false);
            van.SetActive(true);
            // From here on vihecal means the van, and the camera paired with it is activated
            // alongside.
            vihecal = van;
            Cam.SetActive(true);
            FinalCam = Cam;
        }
        else if (PlayerPrefs.GetInt("vehicle") == 1)
        {
            van.SetActive(false);
            pickuptruck.SetActive(false);
            truck.SetActive(true);
            // The truck becomes vihecal, and Cam1 is the camera that goes with it.
            vihecal = truck;
            Cam1.SetActive(true);
            FinalCam = Cam1;
        }
        else
        {
            van.SetActive(false);
            truck.SetActive(false);
            pickuptruck.SetActive(true);
            // The pickup is the fallback vehicle for any stored value other than 0 or 1, with Cam2
            // as its camera.
            vihecal = pickuptruck;
            Cam2.SetActive(true);
            FinalCam = Cam2;
        }

        // Apply the saved steering mode to the chosen vehicle's RCCCarControllerV2. The mapping is
        // 0 for on-screen buttons, 1 for the accelerometer and any other value for the steering
        // wheel. LeftRight, Accelerometer and Steering write the same values back, so a choice
        // made in the setting panel is restored here on the next load. In every mode
        // mobileController is on, and at most one of the two steering flags is true.
        if (PlayerPrefs.GetInt("setting") == 0)
        {
            vihecal.GetComponent<RCCCarControllerV2>().mobileController = true;
            vihecal.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = false;
            vihecal.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
        }
        else if (PlayerPrefs.GetInt("setting") == 1)
        {
            // Mode 1 turns on tilt steering and keeps the wheel off.
            vihecal.GetComponent<RCCCarControllerV2>().mobileController = true;
            vihecal.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = true;
            vihecal.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
        }
        else
        {
            // Any value other than 0 or 1 lands here. Steering writes 2, which selects the
            // on-screen steering wheel.
            vihecal.GetComponent<RCCCarControllerV2>().mobileController = true;
            vihecal.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = false;
            vihecal.GetComponent<RCCCarControllerV2>().steeringWheelControl = true;
        }
        // Pick the enemy by the level's start position. This first branch matches a position equal
        // to 0 and uses enemyCar1. The else chain below compares against PlayerPosition.Position2
        // through Position10 and uses the enemy car with the same number. A position that matches
        // none of these leaves currentEnemy as the inspector set it and skips both placement and
        // the final SetActive calls.
        if (LevelManager.Instance.currentLevel.position == 0)
        {
            currentEnemy = enemyCar1;

            // The spawn pair is chosen by the name of the enemy's first waypoint object, so
            // renaming that object in the scene changes where both cars start. waypoints[0] must
            // exist. An empty collection throws here, after the vehicle has been activated but
            // before the enemy is placed or switched on.
            string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;
            // The name checks are separate ifs rather than an else-if chain. A string equals at
            // most one of these literals, so at most one block runs. A name outside point1 to
            // point17 runs none of them, and both cars then stay where the scene placed them but
            // are still activated at the end.
            if (firstPoint.Equals("point1"))
            {
                Debug.Log("in 1");
                // Copying x, y and z gives the marker's exact world position for the player. In
                // this first branch only, the enemy is lifted 3 units above its marker; a marker
                // at y 10 puts the enemy at y 13. point1 and point2 set no rotation, so both cars
                // keep the facing they have in the scene.
                vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y + 3f, enemypos1.transform.position.z);
            }

            if (firstPoint.Equals("point2"))
            {
                Debug.Log("in 2");
                // point2 places the second marker pair the same way, again with the 3-unit lift
                // for the enemy and no change of facing.
                vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y + 3f, enemypos2.transform.position.z);
            }

            if (firstPoint.Equals("point3"))
            {
                Debug.Log("in 3");
                vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y + 3f, enemypos3.transform.position.z);
                // The rotation is replaced, not added to. Quaternion.Euler(0, 90, 0) is an
                // absolute world yaw of 90 degrees with no pitch or roll. It is applied
                // identically to both cars, so they start facing the same direction whatever the
                // scene had.
                vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
            }

            if (firstPoint.Equals("point4"))
            {
                Debug.Log("in 4");
                // point4 uses the same yaw of 90 as point3; point8 and point11 share it too.
                vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y + 3f, enemypos4.transform.position.z);
                vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
            }

            if (firstPoint.Equals("point5"))
            {
                Debug.Log("in 5");
                vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y + 3f, enemypos5.transform.position.z);
                // A yaw of -90 faces opposite to the 90 used by point3. point9, point10, point13
                // and point15 use the same -90.
                vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
            }

            if (firstPoint.Equals("point6"))
            {
                Debug.Log("in 6");
                vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y + 3f, enemypos6.transform.position.z);
                // A yaw of 0 turns both cars to world forward, discarding any rotation saved in
                // the scene.
                vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
            }

            if (firstPoint.Equals("point7"))
            {
                Debug.Log("in 7");
                vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y + 3f, enemypos7.transform.position.z);
                // This is the only start that is not a multiple of 90 degrees: both cars are
                // turned to -143.53 about the vertical axis.
                vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
            }

            if (firstPoint.Equals("point8"))
            {
                Debug.Log("in 8");
                // point8 uses marker pair 8 with a yaw of 90.
                vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y + 3f, enemypos8.transform.position.z);
                vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
            }

            if (firstPoint.Equals("point9"))
            {
                Debug.Log("in 9");
                // point9 and point10 both turn the cars to -90 and differ only in which marker
                // pair they use.
                vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y + 3f, enemypos9.transform.position.z);
                vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
            }

            if (firstPoint.Equals("point10"))
            {
                Debug.Log("in 10");
                vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y + 3f, enemypos10.transform.position.z);
                vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
            }

            if (firstPoint.Equals("point11"))
            {
                Debug.Log("in 11");
                // point11 turns both cars to a yaw of 90.
                vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y + 3f, enemypos11.transform.position.z);
                vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
            }

            if (firstPoint.Equals("point12"))
            {
                Debug.Log("in 12");
                vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y + 3f, enemypos12.transform.position.z);
                // point12 uses a yaw of 130, one of only two starts that are not a multiple of 90
                // degrees.
                vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
            }

            if (firstPoint.Equals("point13"))
            {
                Debug.Log("in 13");
                // point13 turns both cars to -90.
                vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y + 3f, enemypos13.transform.position.z);
                vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
            }

            if (firstPoint.Equals("point14"))
            {
                Debug.Log("in 14");
                // point14, like point1, point2 and point17, sets no rotation, so the cars keep
                // their scene facing at this spawn.
                vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y + 3f, enemypos14.transform.position.z);

            }

            if (firstPoint.Equals("point15"))
            {
                Debug.Log("in 15");
                // point15 turns both cars to -90.
                vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y + 3f, enemypos15.transform.position.z);
                vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
            }

            if (firstPoint.Equals("point16"))
            {
                Debug.Log("in 16");
                vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                // For point16 and point17 the enemy's lift in this branch is 2 units instead of 3;
                // a marker at y 10 gives y 12.
                currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y + 2f, enemypos16.transform.position.z);
                // A yaw of 180 faces both cars the reverse of world forward.
                vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
            }

            if (firstPoint.Equals("point17"))
            {
                Debug.Log("in 17");
                // point17 copies positions only, with the 2-unit lift and no rotation.
                vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y + 2f, enemypos17.transform.position.z);
            }
            // Activation comes after placement, so the enemy first appears at its spawn point. The
            // player vehicle was already switched on in the vehicle block, so this second call
            // only matters if something switched it off in between.
            currentEnemy.SetActive(true);
            vihecal.SetActive(true);
        }
        else
        {
            // Position2 uses enemyCar2 with the same name-to-marker table and the same yaw values
            // as the first branch. Here and in every later branch, though, the enemy is placed
            // exactly at its marker's height, with no lift.
            if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position2)
            {

                currentEnemy = enemyCar2;

                // Each enemy car is read from its own waypoint list, so different enemy cars can
                // start at different marker pairs on the same track.
                string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;


                // String.Equals with a string argument is an exact, case-sensitive ordinal
                // comparison. A waypoint named "Point1" or "point1 " with a trailing space matches
                // nothing, and both cars then keep their scene positions.
                if (firstPoint.Equals("point1"))
                {
                    Debug.Log("in 1");
                    vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                    // The enemy lands exactly on enemypos1; compare this with the 3-unit lift used
                    // for enemyCar1.
                    currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y, enemypos1.transform.position.z);
                }

                if (firstPoint.Equals("point2"))
                {
                    Debug.Log("in 2");
                    vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y, enemypos2.transform.position.z);
                }

                if (firstPoint.Equals("point3"))
                {
                    Debug.Log("in 3");
                    // Same as the first branch for point3: marker pair 3 and a yaw of 90 for both
                    // cars, minus the height lift.
                    vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y, enemypos3.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point4"))
                {
                    Debug.Log("in 4");
                    vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y, enemypos4.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point5"))
                {
                    Debug.Log("in 5");
                    vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y, enemypos5.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point6"))
                {
                    Debug.Log("in 6");
                    vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y, enemypos6.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                }

                if (firstPoint.Equals("point7"))
                {
                    Debug.Log("in 7");
                    vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y, enemypos7.transform.position.z);
                    // point7 keeps the -143.53 yaw in this branch as well.
                    vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                }

                if (firstPoint.Equals("point8"))
                {
                    Debug.Log("in 8");
                    vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y, enemypos8.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point9"))
                {
                    Debug.Log("in 9");
                    vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y, enemypos9.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point10"))
                {
                    Debug.Log("in 10");
                    vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y, enemypos10.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point11"))
                {
                    Debug.Log("in 11");
                    vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y, enemypos11.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point12"))
                {
                    Debug.Log("in 12");
                    vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y, enemypos12.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                }

                if (firstPoint.Equals("point13"))
                {
                    Debug.Log("in 13");
                    vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y, enemypos13.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point14"))
                {
                    Debug.Log("in 14");
                    vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y, enemypos14.transform.position.z);

                }

                if (firstPoint.Equals("point15"))
                {
                    Debug.Log("in 15");
                    vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y, enemypos15.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point16"))
                {
                    Debug.Log("in 16");
                    vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                    // The point16 enemy sits on its marker here, while the first branch raises it
                    // by 2.
                    currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y, enemypos16.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                }

                if (firstPoint.Equals("point17"))
                {
                    Debug.Log("in 17");
                    vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y, enemypos17.transform.position.z);
                }
                // Both cars are switched on whether or not any name matched above.
                currentEnemy.SetActive(true);
                vihecal.SetActive(true);
            }
            else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position3)
            {

                // Position3 branch, using enemyCar3 with the same marker table, the same yaw
                // values and no height lift. Example: if enemyCar3's first waypoint is named
                // "point12", the player goes to playerpos12 and the enemy to enemypos12, and both
                // turn to a yaw of 130.
                currentEnemy = enemyCar3;
                // GetComponent returns null when enemyCar3 has no SmartAICar2_3, and reading
                // waypoints from it would then throw before either car is placed.
                string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;
                // point1 sets positions only, so the scene rotation stays.
                if (firstPoint.Equals("point1"))
                {
                    Debug.Log("in 1");
                    vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y, enemypos1.transform.position.z);

                }

                if (firstPoint.Equals("point2"))
                {
                    Debug.Log("in 2");
                    vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y, enemypos2.transform.position.z);

                }

                if (firstPoint.Equals("point3"))
                {
                    Debug.Log("in 3");
                    vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y, enemypos3.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point4"))
                {
                    Debug.Log("in 4");
                    vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y, enemypos4.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point5"))
                {
                    Debug.Log("in 5");
                    vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y, enemypos5.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point6"))
                {
                    Debug.Log("in 6");
                    vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y, enemypos6.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                }

                if (firstPoint.Equals("point7"))
                {
                    Debug.Log("in 7");
                    vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y, enemypos7.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                }

                if (firstPoint.Equals("point8"))
                {
                    Debug.Log("in 8");
                    vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y, enemypos8.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point9"))
                {
                    Debug.Log("in 9");
                    vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y, enemypos9.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point10"))
                {
                    Debug.Log("in 10");
                    vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y, enemypos10.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point11"))
                {
                    Debug.Log("in 11");
                    vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y, enemypos11.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point12"))
                {
                    Debug.Log("in 12");
                    vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y, enemypos12.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                }

                if (firstPoint.Equals("point13"))
                {
                    Debug.Log("in 13");
                    vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y, enemypos13.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point14"))
                {
                    Debug.Log("in 14");
                    vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y, enemypos14.transform.position.z);

                }

                if (firstPoint.Equals("point15"))
                {
                    Debug.Log("in 15");
                    vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y, enemypos15.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point16"))
                {
                    Debug.Log("in 16");
                    vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y, enemypos16.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                }

                if (firstPoint.Equals("point17"))
                {
                    Debug.Log("in 17");
                    vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y, enemypos17.transform.position.z);
                }
                // The enemy is activated after being placed, as in every branch.
                currentEnemy.SetActive(true);
                vihecal.SetActive(true);
            }
            else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position4)
            {

                // Position4 branch, using enemyCar4 with the same placement rules as Position2 and
                // Position3.
                currentEnemy = enemyCar4;
                // enemyCar4 must have at least one waypoint; this index is read before any
                // placement happens.
                string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;
                // A first waypoint of "point1" gives marker pair 1 with the scene's own facing
                // kept.
                if (firstPoint.Equals("point1"))
                {
                    Debug.Log("in 1");
                    vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y, enemypos1.transform.position.z);
                }

                if (firstPoint.Equals("point2"))
                {
                    Debug.Log("in 2");
                    vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y, enemypos2.transform.position.z);
                }

                if (firstPoint.Equals("point3"))
                {
                    Debug.Log("in 3");
                    vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y, enemypos3.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point4"))
                {
                    Debug.Log("in 4");
                    vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y, enemypos4.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point5"))
                {
                    Debug.Log("in 5");
                    vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y, enemypos5.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point6"))
                {
                    Debug.Log("in 6");
                    vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y, enemypos6.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                }

                if (firstPoint.Equals("point7"))
                {
                    Debug.Log("in 7");
                    vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y, enemypos7.transform.position.z);
                    // point7 uses the same -143.53 yaw here as in every branch.
                    vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                }

                if (firstPoint.Equals("point8"))
                {
                    Debug.Log("in 8");
                    vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y, enemypos8.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point9"))
                {
                    Debug.Log("in 9");
                    vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y, enemypos9.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point10"))
                {
                    Debug.Log("in 10");
                    vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y, enemypos10.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point11"))
                {
                    Debug.Log("in 11");
                    vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y, enemypos11.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point12"))
                {
                    Debug.Log("in 12");
                    vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y, enemypos12.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                }

                if (firstPoint.Equals("point13"))
                {
                    Debug.Log("in 13");
                    vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y, enemypos13.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point14"))
                {
                    Debug.Log("in 14");
                    vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y, enemypos14.transform.position.z);

                }

                if (firstPoint.Equals("point15"))
                {
                    Debug.Log("in 15");
                    vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y, enemypos15.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point16"))
                {
                    Debug.Log("in 16");
                    vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y, enemypos16.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                }

                if (firstPoint.Equals("point17"))
                {
                    Debug.Log("in 17");
                    vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y, enemypos17.transform.position.z);
                }
                // Both cars are activated after the name checks, matched or not.
                currentEnemy.SetActive(true);
                vihecal.SetActive(true);
            }
            else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position5)
            {



                // Position5 branch, using enemyCar5. Example: a first waypoint named "point16"
                // puts the player on playerpos16 and the enemy exactly on enemypos16, with both
                // facing a yaw of 180.
                currentEnemy = enemyCar5;
                // The name is read once, and the seventeen checks below compare against it.
                string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;

                // An unmatched name leaves both cars at their scene positions.
                if (firstPoint.Equals("point1"))
                {
                    Debug.Log("in 1");
                    vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y, enemypos1.transform.position.z);
                }

                if (firstPoint.Equals("point2"))
                {
                    Debug.Log("in 2");
                    vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y, enemypos2.transform.position.z);
                }

                if (firstPoint.Equals("point3"))
                {
                    Debug.Log("in 3");
                    vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y, enemypos3.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point4"))
                {
                    Debug.Log("in 4");
                    vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y, enemypos4.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point5"))
                {
                    Debug.Log("in 5");
                    vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y, enemypos5.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point6"))
                {
                    Debug.Log("in 6");
                    vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y, enemypos6.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                }

                if (firstPoint.Equals("point7"))
                {
                    Debug.Log("in 7");
                    vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y, enemypos7.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                }

                if (firstPoint.Equals("point8"))
                {
                    Debug.Log("in 8");
                    vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y, enemypos8.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point9"))
                {
                    Debug.Log("in 9");
                    vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y, enemypos9.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point10"))
                {
                    Debug.Log("in 10");
                    vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y, enemypos10.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point11"))
                {
                    Debug.Log("in 11");
                    vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y, enemypos11.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point12"))
                {
                    Debug.Log("in 12");
                    vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y, enemypos12.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                }

                if (firstPoint.Equals("point13"))
                {
                    Debug.Log("in 13");
                    vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y, enemypos13.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point14"))
                {
                    Debug.Log("in 14");
                    vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y, enemypos14.transform.position.z);

                }

                if (firstPoint.Equals("point15"))
                {
                    Debug.Log("in 15");
                    vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y, enemypos15.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point16"))
                {
                    Debug.Log("in 16");
                    vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y, enemypos16.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                }

                if (firstPoint.Equals("point17"))
                {
                    Debug.Log("in 17");
                    vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y, enemypos17.transform.position.z);
                }

                // Activation follows placement.
                currentEnemy.SetActive(true);
                vihecal.SetActive(true);
            }
            else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position6)
            {

                // Position6 branch, using enemyCar6. Example: a first waypoint named "point6" puts
                // both cars on their sixth markers at a yaw of 0.
                currentEnemy = enemyCar6;
                // The name is read from enemyCar6's own first waypoint.
                string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;
                // Exact-match check, as in the other branches.
                if (firstPoint.Equals("point1"))
                {
                    Debug.Log("in 1");
                    vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y, enemypos1.transform.position.z);
                }

                if (firstPoint.Equals("point2"))
                {
                    Debug.Log("in 2");
                    vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y, enemypos2.transform.position.z);
                }

                if (firstPoint.Equals("point3"))
                {
                    Debug.Log("in 3");
                    vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y, enemypos3.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point4"))
                {
                    Debug.Log("in 4");
                    vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y, enemypos4.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point5"))
                {
                    Debug.Log("in 5");
                    vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y, enemypos5.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point6"))
                {
                    Debug.Log("in 6");
                    vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y, enemypos6.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                }

                if (firstPoint.Equals("point7"))
                {
                    Debug.Log("in 7");
                    vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y, enemypos7.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                }

                if (firstPoint.Equals("point8"))
                {
                    Debug.Log("in 8");
                    vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y, enemypos8.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point9"))
                {
                    Debug.Log("in 9");
                    vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y, enemypos9.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point10"))
                {
                    Debug.Log("in 10");
                    vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y, enemypos10.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point11"))
                {
                    Debug.Log("in 11");
                    vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y, enemypos11.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point12"))
                {
                    Debug.Log("in 12");
                    vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y, enemypos12.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                }

                if (firstPoint.Equals("point13"))
                {
                    Debug.Log("in 13");
                    vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y, enemypos13.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point14"))
                {
                    Debug.Log("in 14");
                    vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y, enemypos14.transform.position.z);

                }

                if (firstPoint.Equals("point15"))
                {
                    Debug.Log("in 15");
                    vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y, enemypos15.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point16"))
                {
                    Debug.Log("in 16");
                    vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y, enemypos16.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                }

                if (firstPoint.Equals("point17"))
                {
                    Debug.Log("in 17");
                    vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y, enemypos17.transform.position.z);
                }

                // Both cars are switched on.
                currentEnemy.SetActive(true);
                vihecal.SetActive(true);
            }
            else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position7)
            {

                // Position7 branch, using enemyCar7 with the shared marker table and yaw values.
                currentEnemy = enemyCar7;
                // Needs the SmartAICar2_3 component and a non-empty waypoints list on enemyCar7.
                string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;
                // Marker pair 1, with no rotation change.
                if (firstPoint.Equals("point1"))
                {
                    Debug.Log("in 1");
                    vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y, enemypos1.transform.position.z);
                }

                if (firstPoint.Equals("point2"))
                {
                    Debug.Log("in 2");
                    vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y, enemypos2.transform.position.z);
                }

                if (firstPoint.Equals("point3"))
                {
                    Debug.Log("in 3");
                    vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y, enemypos3.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point4"))
                {
                    Debug.Log("in 4");
                    vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y, enemypos4.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point5"))
                {
                    Debug.Log("in 5");
                    vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y, enemypos5.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point6"))
                {
                    Debug.Log("in 6");
                    vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y, enemypos6.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                }

                if (firstPoint.Equals("point7"))
                {
                    Debug.Log("in 7");
                    vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y, enemypos7.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                }

                if (firstPoint.Equals("point8"))
                {
                    Debug.Log("in 8");
                    vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y, enemypos8.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point9"))
                {
                    Debug.Log("in 9");
                    vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y, enemypos9.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point10"))
                {
                    Debug.Log("in 10");
                    vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y, enemypos10.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point11"))
                {
                    Debug.Log("in 11");
                    vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y, enemypos11.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point12"))
                {
                    Debug.Log("in 12");
                    vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y, enemypos12.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                }

                if (firstPoint.Equals("point13"))
                {
                    Debug.Log("in 13");
                    vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y, enemypos13.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point14"))
                {
                    Debug.Log("in 14");
                    vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y, enemypos14.transform.position.z);

                }

                if (firstPoint.Equals("point15"))
                {
                    Debug.Log("in 15");
                    vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y, enemypos15.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point16"))
                {
                    Debug.Log("in 16");
                    vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y, enemypos16.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                }

                if (firstPoint.Equals("point17"))
                {
                    Debug.Log("in 17");
                    vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y, enemypos17.transform.position.z);
                }

                // Activation after placement.
                currentEnemy.SetActive(true);
                vihecal.SetActive(true);
            }
            else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position8)
            {


                // Position8 branch, using enemyCar8. Example: "point9" puts the cars on marker
                // pair 9 at a yaw of -90.
                currentEnemy = enemyCar8;
                // The first waypoint of enemyCar8 decides the pair.
                string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;
                // Marker pair 1, with the scene's facing kept.
                if (firstPoint.Equals("point1"))
                {
                    Debug.Log("in 1");
                    vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y, enemypos1.transform.position.z);
                }

                if (firstPoint.Equals("point2"))
                {
                    Debug.Log("in 2");
                    vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y, enemypos2.transform.position.z);
                }

                if (firstPoint.Equals("point3"))
                {
                    Debug.Log("in 3");
                    vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y, enemypos3.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point4"))
                {
                    Debug.Log("in 4");
                    vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y, enemypos4.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point5"))
                {
                    Debug.Log("in 5");
                    vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y, enemypos5.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point6"))
                {
                    Debug.Log("in 6");
                    vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y, enemypos6.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                }

                if (firstPoint.Equals("point7"))
                {
                    Debug.Log("in 7");
                    vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y, enemypos7.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                }

                if (firstPoint.Equals("point8"))
                {
                    Debug.Log("in 8");
                    vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y, enemypos8.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point9"))
                {
                    Debug.Log("in 9");
                    vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y, enemypos9.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point10"))
                {
                    Debug.Log("in 10");
                    vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y, enemypos10.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point11"))
                {
                    Debug.Log("in 11");
                    vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y, enemypos11.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point12"))
                {
                    Debug.Log("in 12");
                    vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y, enemypos12.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                }

                if (firstPoint.Equals("point13"))
                {
                    Debug.Log("in 13");
                    vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y, enemypos13.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point14"))
                {
                    Debug.Log("in 14");
                    vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y, enemypos14.transform.position.z);

                }

                if (firstPoint.Equals("point15"))
                {
                    Debug.Log("in 15");
                    vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y, enemypos15.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point16"))
                {
                    Debug.Log("in 16");
                    vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y, enemypos16.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                }

                if (firstPoint.Equals("point17"))
                {
                    Debug.Log("in 17");
                    vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y, enemypos17.transform.position.z);
                }

                // Both cars are switched on.
                currentEnemy.SetActive(true);
                vihecal.SetActive(true);
            }
            else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position9)
            {

                // Position9 branch, using enemyCar9 with identical rules.
                currentEnemy = enemyCar9;
                // The first waypoint name of enemyCar9 decides where both cars start.
                string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;
                // point1 again copies positions only.
                if (firstPoint.Equals("point1"))
                {
                    Debug.Log("in 1");
                    vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y, enemypos1.transform.position.z);
                }

                if (firstPoint.Equals("point2"))
                {
                    Debug.Log("in 2");
                    vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y, enemypos2.transform.position.z);
                }

                if (firstPoint.Equals("point3"))
                {
                    Debug.Log("in 3");
                    vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y, enemypos3.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point4"))
                {
                    Debug.Log("in 4");
                    vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y, enemypos4.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point5"))
                {
                    Debug.Log("in 5");
                    vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y, enemypos5.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point6"))
                {
                    Debug.Log("in 6");
                    vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y, enemypos6.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                }

                if (firstPoint.Equals("point7"))
                {
                    Debug.Log("in 7");
                    vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y, enemypos7.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                }

                if (firstPoint.Equals("point8"))
                {
                    Debug.Log("in 8");
                    vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y, enemypos8.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point9"))
                {
                    Debug.Log("in 9");
                    vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y, enemypos9.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point10"))
                {
                    Debug.Log("in 10");
                    vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y, enemypos10.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point11"))
                {
                    Debug.Log("in 11");
                    vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y, enemypos11.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point12"))
                {
                    Debug.Log("in 12");
                    vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y, enemypos12.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                }

                if (firstPoint.Equals("point13"))
                {
                    Debug.Log("in 13");
                    vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y, enemypos13.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point14"))
                {
                    Debug.Log("in 14");
                    vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y, enemypos14.transform.position.z);

                }

                if (firstPoint.Equals("point15"))
                {
                    Debug.Log("in 15");
                    vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y, enemypos15.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }


                if (firstPoint.Equals("point16"))
                {
                    Debug.Log("in 16");
                    vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y, enemypos16.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                }

                if (firstPoint.Equals("point17"))
                {
                    Debug.Log("in 17");
                    vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y, enemypos17.transform.position.z);
                }

                // Both cars are switched on.
                currentEnemy.SetActive(true);
                vihecal.SetActive(true);
            }
            else if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position10)
            {

                // Last branch, Position10, using enemyCar10. A level position beyond this one
                // matches nothing in the chain, so neither car is placed by Awake.
                currentEnemy = enemyCar10;
                // The first waypoint name of enemyCar10 decides the pair.
                string firstPoint = currentEnemy.GetComponent<SmartAICar2_3>().waypoints[0].gameObject.name;
                // Marker pair 1, with no rotation.
                if (firstPoint.Equals("point1"))
                {
                    Debug.Log("in 1");
                    vihecal.transform.position = new Vector3(playerpos1.transform.position.x, playerpos1.transform.position.y, playerpos1.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos1.transform.position.x, enemypos1.transform.position.y, enemypos1.transform.position.z);
                }

                if (firstPoint.Equals("point2"))
                {
                    Debug.Log("in 2");
                    vihecal.transform.position = new Vector3(playerpos2.transform.position.x, playerpos2.transform.position.y, playerpos2.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos2.transform.position.x, enemypos2.transform.position.y, enemypos2.transform.position.z);
                }

                if (firstPoint.Equals("point3"))
                {
                    Debug.Log("in 3");
                    vihecal.transform.position = new Vector3(playerpos3.transform.position.x, playerpos3.transform.position.y, playerpos3.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos3.transform.position.x, enemypos3.transform.position.y, enemypos3.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point4"))
                {
                    Debug.Log("in 4");
                    vihecal.transform.position = new Vector3(playerpos4.transform.position.x, playerpos4.transform.position.y, playerpos4.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos4.transform.position.x, enemypos4.transform.position.y, enemypos4.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point5"))
                {
                    Debug.Log("in 5");
                    vihecal.transform.position = new Vector3(playerpos5.transform.position.x, playerpos5.transform.position.y, playerpos5.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos5.transform.position.x, enemypos5.transform.position.y, enemypos5.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point6"))
                {
                    Debug.Log("in 6");
                    vihecal.transform.position = new Vector3(playerpos6.transform.position.x, playerpos6.transform.position.y, playerpos6.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos6.transform.position.x, enemypos6.transform.position.y, enemypos6.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                }

                if (firstPoint.Equals("point7"))
                {
                    Debug.Log("in 7");
                    vihecal.transform.position = new Vector3(playerpos7.transform.position.x, playerpos7.transform.position.y, playerpos7.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos7.transform.position.x, enemypos7.transform.position.y, enemypos7.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -143.53f, 0f);
                }

                if (firstPoint.Equals("point8"))
                {
                    Debug.Log("in 8");
                    vihecal.transform.position = new Vector3(playerpos8.transform.position.x, playerpos8.transform.position.y, playerpos8.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos8.transform.position.x, enemypos8.transform.position.y, enemypos8.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point9"))
                {
                    Debug.Log("in 9");
                    vihecal.transform.position = new Vector3(playerpos9.transform.position.x, playerpos9.transform.position.y, playerpos9.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos9.transform.position.x, enemypos9.transform.position.y, enemypos9.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point10"))
                {
                    Debug.Log("in 10");
                    vihecal.transform.position = new Vector3(playerpos10.transform.position.x, playerpos10.transform.position.y, playerpos10.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos10.transform.position.x, enemypos10.transform.position.y, enemypos10.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point11"))
                {
                    Debug.Log("in 11");
                    vihecal.transform.position = new Vector3(playerpos11.transform.position.x, playerpos11.transform.position.y, playerpos11.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos11.transform.position.x, enemypos11.transform.position.y, enemypos11.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                }

                if (firstPoint.Equals("point12"))
                {
                    Debug.Log("in 12");
                    vihecal.transform.position = new Vector3(playerpos12.transform.position.x, playerpos12.transform.position.y, playerpos12.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos12.transform.position.x, enemypos12.transform.position.y, enemypos12.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 130f, 0f);
                }

                if (firstPoint.Equals("point13"))
                {
                    Debug.Log("in 13");
                    vihecal.transform.position = new Vector3(playerpos13.transform.position.x, playerpos13.transform.position.y, playerpos13.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos13.transform.position.x, enemypos13.transform.position.y, enemypos13.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point14"))
                {
                    Debug.Log("in 14");
                    vihecal.transform.position = new Vector3(playerpos14.transform.position.x, playerpos14.transform.position.y, playerpos14.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos14.transform.position.x, enemypos14.transform.position.y, enemypos14.transform.position.z);

                }

                if (firstPoint.Equals("point15"))
                {
                    Debug.Log("in 15");
                    vihecal.transform.position = new Vector3(playerpos15.transform.position.x, playerpos15.transform.position.y, playerpos15.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos15.transform.position.x, enemypos15.transform.position.y, enemypos15.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                }

                if (firstPoint.Equals("point16"))
                {
                    Debug.Log("in 16");
                    vihecal.transform.position = new Vector3(playerpos16.transform.position.x, playerpos16.transform.position.y, playerpos16.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos16.transform.position.x, enemypos16.transform.position.y, enemypos16.transform.position.z);
                    vihecal.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    currentEnemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                }

                if (firstPoint.Equals("point17"))
                {
                    Debug.Log("in 17");
                    vihecal.transform.position = new Vector3(playerpos17.transform.position.x, playerpos17.transform.position.y, playerpos17.transform.position.z);
                    currentEnemy.transform.position = new Vector3(enemypos17.transform.position.x, enemypos17.transform.position.y, enemypos17.transform.position.z);
                }

                // Final activation for the Position10 branch.
                currentEnemy.SetActive(true);
                vihecal.SetActive(true);
            }
        }
    }


    /// <summary>
    /// A lighter pause: it shows the Pause panel and mutes the three sounds. Unlike paused, it
    /// leaves Time.timeScale and the car controller alone, so the round and the countdown keep
    /// running behind the panel.
    /// </summary>
    public void pausee()
    {
        Pause.SetActive(true);
        sound1.SetActive(false);
        sound2.SetActive(false);
        sound3.SetActive(false);
    }

    /// <summary>
    /// Runs after Awake and before the first Update. It resets the shared hit flag, unfreezes time
    /// and loads this level's countdown length.
    /// </summary>
    private void Start()
    {
        // CarChase.hit is static and Update reads it every frame. Left true from an earlier round,
        // it would show the win dialog on the first frame of this one.
        CarChase.hit = false;
        // This value is replaced two lines below; the level's Time is what the countdown actually
        // starts from.
        timer = TotalSeconds;
        // timeScale is global and carries over across scene loads, so a scene entered after a
        // frozen screen would otherwise start paused.
        Time.timeScale = 1;
        // Update subtracts the frame time before Timer truncates, so a level Time of 90 shows
        // 01:29 after the first counted frame rather than 01:30.
        timer = LevelManager.Instance.currentLevel.Time;
    }

    /// <summary>
    /// Full pause behind the pause button: an interstitial ad if available, then controller off,
    /// pause dialog on, sounds off and time frozen. With timeScale 0, Time.deltaTime is 0, so
    /// Update keeps running but timer stops falling. Resume undoes each step.
    /// </summary>
    public void paused()
    {
        // The null check lets the pause work in a scene that has no GPA instance.
        if (GPA.Instance != null)
        {
            GPA.Instance.ShowAd(GPA.AdType.Interstitial);
        }
        // Disabling the controller component stops its per-frame updates, so the car takes no
        // input while paused.
        vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
        pauseDialog.SetActive(true);
        sound1.SetActive(false);
        sound2.SetActive(false);
        sound3.SetActive(false);
        // The freeze also stops physics and scaled animations until Resume or a steering handler
        // sets timeScale back to 1.
        Time.timeScale = 0;
    }
    /// <summary>
    /// Reverses paused: controller on, time back to 1, sounds on and the dialog hidden. It does not
    /// close the setting panel; leaving that panel goes through Steering, Accelerometer or
    /// LeftRight instead.
    /// </summary>
    public void Resume()
    {
        vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        Time.timeScale = 1;

        sound1.SetActive(true);
        sound2.SetActive(true);
        sound3.SetActive(true);

        pauseDialog.SetActive(false);
    }
    /// <summary>
    /// Setting-panel choice for wheel steering. It stores 2, which Awake maps to
    /// steeringWheelControl through its else branch, then applies the same three flags to the
    /// running controller. Play then resumes the way Resume does, except that the pause dialog was
    /// already hidden by Setting.
    /// </summary>
    public void Steering()
    {
        // Any stored value other than 0 or 1 would load as wheel steering; 2 is the one written
        // here.
        PlayerPrefs.SetInt("setting", 2);
        setting.SetActive(false);
        // Re-enabling matters because paused switched the controller off before the panel was
        // opened.
        vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        vihecal.GetComponent<RCCCarControllerV2>().mobileController = true;
        vihecal.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = false;
        vihecal.GetComponent<RCCCarControllerV2>().steeringWheelControl = true;
        Time.timeScale = 1;

        sound1.SetActive(true);
        sound2.SetActive(true);
        sound3.SetActive(true);
    }
    /// <summary>
    /// Stores 1, the value Awake maps to tilt steering, applies it to the live controller and
    /// resumes time and sound.
    /// </summary>
    public void Accelerometer()
    {
        PlayerPrefs.SetInt("setting", 1);
        setting.SetActive(false);
        vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        vihecal.GetComponent<RCCCarControllerV2>().mobileController = true;
        vihecal.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = true;
        vihecal.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
        Time.timeScale = 1;

        sound1.SetActive(true);
        sound2.SetActive(true);
        sound3.SetActive(true);
    }
    /// <summary>
    /// Stores 0, which is also what a missing preference reads as, so button steering is the scheme
    /// a first launch starts with. It then applies that scheme live and resumes play.
    /// </summary>
    public void LeftRight()
    {
        PlayerPrefs.SetInt("setting", 0);
        setting.SetActive(false);
        vihecal.GetComponent<RCCCarControllerV2>().enabled = true;
        vihecal.GetComponent<RCCCarControllerV2>().mobileController = true;
        vihecal.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = false;
        vihecal.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
        Time.timeScale = 1;

        sound1.SetActive(true);
        sound2.SetActive(true);
        sound3.SetActive(true);
    }
    /// <summary>
    /// Reloads build index 1 for a fresh round. Time is unfrozen first because timeScale persists
    /// into the loaded scene.
    /// </summary>
    public void Restart()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene(1);
    }
    /// <summary>
    /// Unfreezes time and loads build index 0; Exit and Next do the same.
    /// </summary>
    public void MainMenu()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// Swaps the pause dialog for the steering panel and keeps time frozen. If it was opened from
    /// paused, the controller stays disabled until one of the steering handlers switches it back
    /// on.
    /// </summary>
    public void Setting()
    {
        pauseDialog.SetActive(false);
        setting.SetActive(true);
        Time.timeScale = 0;
    }

    /// <summary>
    /// Unfreezes time and leaves for build index 0.
    /// </summary>
    public void Exit()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// Same effect as MainMenu: time back to 1, then build index 0.
    /// </summary>
    public void Next()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// Per-frame clock and win check. The clock is untouched until AtgameStart.timecheck is true.
    /// After that, isFinishedLevel controls the subtraction, and isComplete with stopTimer controls
    /// whether Timer formats the time and checks it for zero.
    /// </summary>
    private void Update()
    {

        if (AtgameStart.timecheck)
        {

            if (!isFinishedLevel)
            {
                // Time.deltaTime is scaled by timeScale, so timer does not fall while frozen. At
                // 60 frames per second each frame removes about 0.0167 seconds, so 90 seconds
                // lasts about 5400 frames.
                timer -= Time.deltaTime;
                // The cast truncates toward zero: 12.9 becomes 12, and any value between -1 and 1
                // becomes 0.
                TotalSeconds = (int)timer;
            }
            if (!isComplete && !stopTimer)
            {
                // Called every frame, so the text refreshes each frame and the loss check happens
                // on the first frame that timer is no longer positive.
                Timer();
            }
        }

        // A hit stops the clock from the next frame on and shows the win dialog. Nothing in this
        // class clears stopTimer again.
        if (CarChase.hit)
        {
            // The win dialog is activated on every frame while hit stays true; activating an
            // already active object changes nothing.
            stopTimer = true;
            winDialog.SetActive(true);
        }
    }

    /// <summary>
    /// Ends the round as a loss: it disables the car controller, hides the four drive buttons and
    /// the pause button, shows loseDialog, mutes sound and freezes time. Nothing here stops Update
    /// from calling Timer, so once time is up this runs again every frame and simply re-applies the
    /// same state.
    /// </summary>
    public void ShowLossDialog()
    {
        vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
        left.SetActive(false);
        right.SetActive(false);
        up.SetActive(false);
        down.SetActive(false);
        loseDialog.SetActive(true);
        // Hiding pauseBtn keeps the pause dialog out of reach; its Resume would set timeScale back
        // to 1 under the loss screen.
        pauseBtn.SetActive(false);

        sound1.SetActive(false);
        sound2.SetActive(false);
        sound3.SetActive(false);
        pauseBtn.SetActive(false);

        // Freezing time stops the countdown here, since scaled deltaTime becomes 0.
        Time.timeScale = 0;
    }

    /// <summary>
    /// Records a win in saved preferences: adds 500 to YourTotalScore and raises OpenLevels by one.
    /// Both keys read 0 when absent, so a first win stores 500 and 1. With OpenLevels at 3, the
    /// else branch stores 4.
    /// </summary>
    void Succes()
    {
        Debug.Log("Succes");
        PlayerPrefs.SetInt("YourTotalScore", PlayerPrefs.GetInt("YourTotalScore") + 500);
        if (PlayerPrefs.GetInt("OpenLevels") == 0)
        {
            PlayerPrefs.SetInt("OpenLevels", 1);
        }
        else
        {
            PlayerPrefs.SetInt("OpenLevels", PlayerPrefs.GetInt("OpenLevels") + 1);

        }
    }

    /// <summary>
    /// Formats the remaining time for timeText or, once it is used up, ends the round. Only whole
    /// seconds are shown, truncated toward zero, so 59.99 shows as 00:59.
    /// </summary>
    private void Timer()
    {
        // The test is strictly positive, so a timer of exactly 0 or below takes the loss branch.
        // Between 0 and 1 second the text already reads "00 : 00" while play continues.
        if (timer > 0)
        {

            // Example: a timer of 125.4 truncates to 125, giving min 2 and sec 5.
            min = (int)timer / 60;
            sec  = (int)timer % 60;
            minsString = string.Empty + min;
            secString = string.Empty + sec;
            // Pad single-digit seconds, so 5 becomes "05".
            if (sec < 10 && min >= 0)
            {

                secString = "0" + secString;
            }

            // Pad minutes below 10, so 2 becomes "02". Ten or more minutes print unpadded, for
            // example "12".
            if (min < 10)
            {

                minsString = "0" + minsString;
            }
            // The two branches differ only in spacing. With sec under 10 the text looks like "02 :
            // 05"; otherwise 75 seconds, for example, gives "01:15".
            if (sec < 10)
            {

                timeText.text = minsString + " : " + secString;
            }
            else
            {
                // The arguments are already strings, and strings ignore the 00 format specifier,
                // so this just joins the padded texts with a colon.
                timeText.text = string.Format("{0:00}:{1:00}", minsString, secString);
            }
        }
        else
        {
            // The controller is disabled here and again inside ShowLossDialog; either way, the car
            // stops responding once time runs out.
            vihecal.GetComponent<RCCCarControllerV2>().enabled = false;
            ShowLossDialog();
        }
    }
}
