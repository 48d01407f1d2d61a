using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarAiscript : MonoBehaviour
{
   #region Variables

   [Header("Enemy Car")]
   public GameObject enemy1;
   public GameObject enemy2;
   public GameObject enemy3;
   public GameObject enemy4;
   public GameObject enemy5;
   public GameObject enemy6;
   public GameObject enemy7;
   public GameObject enemy8;
   public GameObject enemy9;
   public GameObject enemy10;

   private GameObject currentenemy;

   [Header("No of Paths per Car")]
   public int pathCount;

   [Header("Toal No. of Paths")]
   public List<GameObject> totalPaths;
   public GameObject       firstpoint;

   [Header("Defined Paths")]
   public List<Pathmanager> totalPathsTOManager;
   #endregion

   #region Private Variables
   bool isFirstPoint = true;
   #endregion

   #region Unity API

   void Awake()
   {
      // Order matters: getPath reads currentenemy and Pathmanager.Instance.currentpath, so the car
      // and the route must both be chosen before it runs.
      selectvihecl();
      randomizePath();
      getPath();
      
   }
   #endregion

   #region Custom Methods
   /// <summary>
   /// To randomize the paths
   /// </summary>
   void randomizePath()
   {
      //Randomly select a manager out of them using the prefab from the list.
      int index = UnityEngine.Random.Range(0, 10);
      // Random.Range with int arguments excludes the upper bound, so index is 0 to 9 and
      // totalPathsTOManager needs at least ten entries.
      Pathmanager.Instance.currentpath = totalPathsTOManager[index];
   }

   /// <summary>
   /// To load all the paths of the enemy car from the prefab
   /// </summary>
   void getPath()
   {      
      foreach (GameObject g in Pathmanager.Instance.currentpath.totalPaths)
      {
         // Waypoints are appended in route order after any the car already has.
         currentenemy.GetComponent<SmartAICar2_3>().waypoints.Add(g.transform);
         
         // isFirstPoint is never reset, so firstpoint holds the route's first waypoint. If the
         // route has no waypoints, firstpoint keeps its previous value.
         if (isFirstPoint)
         {
            firstpoint = g;
            Debug.Log(firstpoint);
            //This bool is used to store only once.
            isFirstPoint = false;
         }
      }
   }
   /// <summary>
   /// To select the enemy car acccoridng the currently played level
   /// </summary>
   public void selectvihecl()
   {
      //Assign the selected enemy to 'currentenemy'
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position1)
         {
            // If the level's position matches none of the ten, currentenemy is left unchanged.
            currentenemy = enemy1;
         }
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position2)
         {
            currentenemy = enemy2;
         }
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position3)
         {
            currentenemy = enemy3;
         }
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position4)
         {
            currentenemy = enemy4;
         }
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position5)
         {
            currentenemy = enemy5;
         }
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position6)
         {
            currentenemy = enemy6;
         }
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position7)
         {
            currentenemy = enemy7;
         }
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position8)
         {
            currentenemy = enemy8;
         }
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position9)
         {
            currentenemy = enemy9;
         }
         if (LevelManager.Instance.currentLevel.position == PlayerPosition.Position10)
         {
            currentenemy = enemy10;
         }
   }
   #endregion
}
