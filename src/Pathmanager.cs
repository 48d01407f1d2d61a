/*
 * Singleton holding a serializable list of path objects; the private constructor means outside
 * code reaches it through Instance, which creates it on first read.
 */
using System.Collections.Generic; 
using UnityEngine;

[System.Serializable]
  public class Pathmanager  {
    static Pathmanager instance = null;

    [HideInInspector]
    public Pathmanager currentpath;
    public List<GameObject> totalPaths;
    Pathmanager()
    {

    }

    public static Pathmanager Instance {
        get {
            if (instance == null)
            {
                instance = new Pathmanager();
            }
            return instance;
        }
    }
	
}
