using UnityEngine;
[System.Serializable]
public class LevelManager
{

    private static LevelManager instance;
    [HideInInspector]
    public LevelManager currentLevel;

    /// <summary>
    /// The private constructor and the lazy getter give one shared instance.
    /// </summary>
    private LevelManager()
    {

    }

    public static LevelManager Instance
    {

        get
        {
            if (instance == null)
            {
                instance = new LevelManager();

            }
            return instance;
        }

    }

    /// <summary>
    /// Picks the rival, its start markers and the countdown's pause before the start.
    /// </summary>
    public PlayerPosition position;
    /// <summary>
    /// Seconds on the race clock, which CustomController counts down.
    /// </summary>
    public float Time;
    [HideInInspector]
    public int LevelNumber;
}
