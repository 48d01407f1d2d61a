/*
 * Sets up a chase level from the saved "Level" preference. It activates the matching enemy car,
 * its spline path and its arrow, sets the enemy's speed, and writes the time limit to
 * LevelManager2.Time. It then places, turns and pushes the player's Car near the start. Levels 11
 * to 15 reuse the setup of levels 1 to 5, but they add 30 seconds to the current Time instead of
 * assigning it. Any other value configures nothing. The button methods load scenes by name or
 * reload the current one, and a reload runs this setup again.
 */
using System.Collections.Generic;
using SWS;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PutOnTrack : MonoBehaviour
{
    /// <summary>
    /// Spawn points, one for each level: the enemy car of that level is moved onto its point, and
    /// most levels also place Car relative to it.
    /// </summary>
    public GameObject pos1, pos2, pos3, pos4, pos5, pos6, pos7, pos8, pos9,pos10;
    public GameObject enemyCar1,arrow1;
    public GameObject enemyCar2, arrow2;
    public GameObject enemyCar3, arrow3;
    public GameObject enemyCar4, arrow4;
    public GameObject enemyCar5, arrow5;
    public GameObject enemyCar6, arrow6;
    public GameObject enemyCar7, arrow7;
    public GameObject enemyCar8, arrow8;
    public GameObject enemyCar9, arrow9;
    public GameObject enemyCar10, arrow10;
    /// <summary>
    /// The player's vehicle; each level sets its position, rotation and starting Rigidbody
    /// velocity.
    /// </summary>
    public GameObject Car;
    /// <summary>
    /// Only its y coordinate is read, in level 2, to set Car's height; the level 2 spline is
    /// path2nd.
    /// </summary>
    public GameObject path2;
    /// <summary>
    /// Moved 10 units above Car only in levels 4, 5 and 7.
    /// </summary>
    public GameObject Cam;
    /// <summary>
    /// Spline paths for levels 1 to 10; the one for the chosen level is activated and assigned to
    /// its enemy car's splineMove.
    /// </summary>
    public PathManager path1;
    public PathManager path2nd;
    public PathManager path3;
    public PathManager path4;
    public PathManager path5;
    public PathManager path6;
    public PathManager path7;
    public PathManager path8;
    public PathManager path9;
    public PathManager path10;
    public List<GameObject > Enemies;
    public GameObject btn;
 // Start is called before the first frame update
  void Start()
    {
        // Level setup runs once, when the scene starts.
        LevelSelection();
    }
    

    /// <summary>
    /// Neither this nor ButtonClick2 changes "Level", so the loaded scene uses whatever value is
    /// saved at that time.
    /// </summary>
    public void BtnNextLevel()
    {
        SceneManager.LoadScene("SCene2");
    }
    public void ButtonClick2()
    {
        SceneManager.LoadScene("SCene2");
    }
    public void BtnLevelSelection()
    {
        SceneManager.LoadScene("Levelselection");
    }
    public void ButtonMainMenu()
    {
        SceneManager.LoadScene("Main Menu");
    }
    public void ButtonClick()
    {
        // Reloads the current scene by its build index, which runs Start and LevelSelection again
        // with the saved level.
        SceneManager.LoadScene(Application.loadedLevel);
    }
    public void LevelSelection()
    {

       
        // GetInt returns 0 for a missing key, and no branch matches 0, so nothing is set up.
        int level = PlayerPrefs.GetInt("Level");
        // Level 1 sets Time to 30, and level 11 adds 30 to it. LevelManager2's instance is static
        // and lives on across scene loads, so with 12 seconds left from a previous run, level 11
        // starts at 42.
        if (level == 1 ||level==11)
        {
            enemyCar1.SetActive(true);
            // Level 1 is the only branch that sets moveToPath; it is set here and again after the
            // path is assigned.
            enemyCar1.GetComponent<splineMove>().moveToPath = true;
            if (level == 11)
            {
                LevelManager2.Instance.Time += 30;
            }
            else
            {
                LevelManager2.Instance.Time = 30;
            }
          
           Debug.Log("level 1 :");
            // The enemy starts exactly on pos1, and the player is placed relative to the same
            // point.
            enemyCar1.transform.position = pos1.transform.position;
            path1.gameObject.SetActive(true);
            enemyCar1.GetComponent<splineMove>().pathContainer =path1;
            enemyCar1.GetComponent<splineMove>().speed = 13;
            enemyCar1.GetComponent<splineMove>().moveToPath = true;
            arrow1.SetActive(true);
            // Places Car 5 units back on both x and z from pos1; with pos1 at (100, 2, 50), Car
            // goes to (95, 2, 45).
            Car.transform.position = new Vector3((pos1.transform.position.x-5), pos1.transform.position.y, (pos1.transform.position.z-5));
            Car.transform.rotation = Quaternion.Euler(1.32988f, 90.2f, 0.9559449f);
            // A yaw of about 90 degrees faces world +x, so the push of 5 along x moves Car the way
            // it is facing.
            Car.GetComponent<Rigidbody>().velocity = new  Vector3(5 , 0 , 0);
        }
        // Level 2 sets Time to 50, and level 12 adds 30.
        if (level == 2 || level==12)
        {
          
            if (level == 12)
            {
                LevelManager2.Instance.Time += 30;
            }
            else
            {
                LevelManager2.Instance.Time = 50;
            }
            Debug.Log("level 2 :");
            path2nd.gameObject.SetActive(true);
            enemyCar2.GetComponent<splineMove>().pathContainer = path2nd;
            enemyCar2.transform.position = pos2.transform.position;
            enemyCar2.GetComponent<splineMove>().speed = 16;
            enemyCar2.SetActive(true);
            arrow2.SetActive(true);
            // Fixed world x and z coordinates; only the height comes from path2.
            Car.transform.position = new Vector3(-242.93f, path2.transform.position.y, 50.65f);
            Car.transform.rotation = Quaternion.Euler(0, 19.47f, 0);
            Car.GetComponent<Rigidbody>().velocity = new Vector3(2, 0, 3);
        }
        // Level 3 places Car 20 units back on x and 10 ahead on z, facing about 180 degrees and
        // pushed along -z.
        if (level == 3 || level==13)
        {
           
            if (level == 13)
            {
                LevelManager2.Instance.Time += 30;
            }
            else
            {
                LevelManager2.Instance.Time = 30;
            }
            path3.gameObject.SetActive(true);
            Debug.Log("level 3 :");
            enemyCar3.GetComponent<splineMove>().pathContainer = path3;
            enemyCar3.transform.position = pos3.transform.position;
            enemyCar3.GetComponent<splineMove>().speed = 17;
            enemyCar3.SetActive(true);
            arrow3.SetActive(true);
            Car.transform.position = new Vector3((pos3.transform.position.x - 20), pos3.transform.position.y, (pos3.transform.position.z+10));
            Car.transform.rotation = Quaternion.Euler(0.9591014f, 180.27f, 359.98f);
            Car.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, -10);
        }
        // Level 4 places Car 5 units back on x and 20 back on z, facing +z, and moves the camera
        // above it.
        if (level == 4 || level == 14)
        {
           
            if (level == 14)
            {
                LevelManager2.Instance.Time += 30;
            }
            else
            {
                LevelManager2.Instance.Time = 40;
            }
            path4.gameObject.SetActive(true);
            Debug.Log("level 4 :");
            enemyCar4.GetComponent<splineMove>().pathContainer = path4;
            enemyCar4.transform.position = pos4.transform.position;
            enemyCar4.GetComponent<splineMove>().speed = 19;
            enemyCar4.SetActive(true);
            arrow4.SetActive(true);
            Car.transform.position = new Vector3((pos4.transform.position.x - 5), pos4.transform.position.y, (pos4.transform.position.z-20));
            Car.transform.rotation = Quaternion.Euler(0.9591014f, 0.27f, 359.98f);
            Car.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 10);
            // Places the camera 10 units straight above Car's new position, so this must come
            // after Car is moved.
            Cam.transform.position = new Vector3(Car.transform.position.x, Car.transform.position.y + 10, Car.transform.position.z);
        }
        // Level 5 uses a fixed spawn position rather than one taken from pos5.
        if (level == 5 || level == 15)
        {
           
            if (level == 15)
            {
                LevelManager2.Instance.Time += 30;
            }
            else
            {
                LevelManager2.Instance.Time = 30;
            }
            path5.gameObject.SetActive(true);
            Debug.Log("level 5 :");
            enemyCar5.GetComponent<splineMove>().pathContainer = path5;
            enemyCar5.transform.position = pos5.transform.position;
            enemyCar5.GetComponent<splineMove>().speed =20;
            enemyCar5.SetActive(true);
            arrow5.SetActive(true);
            Car.transform.position = new Vector3(38.6f,9.9f, 222.8f);
            Car.transform.rotation = Quaternion.Euler(0.182606f, 90f, 0.074f);
            Car.GetComponent<Rigidbody>().velocity = new Vector3(10, 0, 0);
            Cam.transform.position = new Vector3(Car.transform.position.x, Car.transform.position.y + 10, Car.transform.position.z);
        }
        // Levels 6 to 10 have no +30 variants, so Time is always assigned there.
        if (level == 6)
        {
            path6.gameObject.SetActive(true);
            LevelManager2.Instance.Time = 60;
            Debug.Log("level 6 :");
            enemyCar6.GetComponent<splineMove>().pathContainer = path6;
            enemyCar6.transform.position = pos6.transform.position;
            enemyCar6.GetComponent<splineMove>().speed = 20;
            enemyCar6.SetActive(true);
            arrow6.SetActive(true);
            // Car starts 10 units along x and 15 along z from pos6, facing about 269 degrees and
            // pushed along -x.
            Car.transform.position = new Vector3((pos6.transform.position.x+10), pos6.transform.position.y, (pos6.transform.position.z + 15));
            Car.transform.rotation = Quaternion.Euler(358.95215f, 268.73f, 359.8282f);
            Car.GetComponent<Rigidbody>().velocity = new Vector3(-8, 0, 0);
        }
        if (level == 7)
        {
            path7.gameObject.SetActive(true);
            Debug.Log("level 7 :");
            LevelManager2.Instance.Time = 60;
            enemyCar7.GetComponent<splineMove>().pathContainer = path7;
            enemyCar7.transform.position = pos7.transform.position;
            enemyCar7.GetComponent<splineMove>().speed = 23;
            enemyCar7.SetActive(true);
            arrow7.SetActive(true);
            Car.transform.position = new Vector3((pos7.transform.position.x + 10), pos7.transform.position.y, (pos7.transform.position.z ));
            Car.transform.rotation = Quaternion.Euler(0.2008287f, 178.85f, 0.2847f);
            Car.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, -8);
            Cam.transform.position = new Vector3(Car.transform.position.x, Car.transform.position.y + 10, Car.transform.position.z);
        }
        // Levels 8 and 9 allow 120 seconds, and level 10 allows 360; enemy speed rises from 13 in
        // level 1 to 25 in level 10.
        if (level == 8)
        {
            path8.gameObject.SetActive(true);
            Debug.Log("level 8 :");
            LevelManager2.Instance.Time = 120;
            enemyCar8.GetComponent<splineMove>().pathContainer = path8;
            enemyCar8.transform.position = pos8.transform.position;
            enemyCar8.GetComponent<splineMove>().speed = 23;
            enemyCar8.SetActive(true);
            arrow8.SetActive(true);
            Car.transform.position = new Vector3((pos8.transform.position.x ), pos8.transform.position.y, (pos8.transform.position.z + 10));
            Car.transform.rotation = Quaternion.Euler(359.6881f, 91.9f, 0.08560541f);
            Car.GetComponent<Rigidbody>().velocity = new Vector3(8, 0, 0);
        }
        if (level == 9)
        {
            path9.gameObject.SetActive(true);
            Debug.Log("level 9 :");
            LevelManager2.Instance.Time = 120;
            enemyCar9.GetComponent<splineMove>().pathContainer = path9;
            enemyCar9.transform.position = pos9.transform.position;
            enemyCar9.GetComponent<splineMove>().speed = 23;
            enemyCar9.SetActive(true);
            arrow9.SetActive(true);
            Car.transform.position = new Vector3((pos9.transform.position.x-10), pos9.transform.position.y, (pos9.transform.position.z-5));
            Car.transform.rotation = Quaternion.Euler(0.2050658f, 93.58002f, 0.2906566f);
            Car.GetComponent<Rigidbody>().velocity = new Vector3(8, 0, 0);
        }
        // Level 10 is the only one that deactivates Car while its transform is set.
        if (level == 10)
        {
            path10.gameObject.SetActive(true);
            Debug.Log("level 10 :");
            enemyCar10.GetComponent<splineMove>().pathContainer = path10;
            LevelManager2.Instance.Time = 360;
            enemyCar10.transform.position = pos10.transform.position;
            enemyCar10.GetComponent<splineMove>().speed = 25;
            enemyCar10.SetActive(true);
            arrow10.SetActive(true);
            Car.SetActive(false);
            Car.transform.position = new Vector3((pos10.transform.position.x - 18), pos10.transform.position.y, (pos10.transform.position.z ));
            Car.transform.rotation = Quaternion.Euler(359.7782f, 180.48f, 359.4659f);
            // Car is active again before its velocity is assigned.
            Car.SetActive(true);
            Car.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, -8);
        }

    }
    // Update is called once per frame
    void Update()
    {
    }
}
