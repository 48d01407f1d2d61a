using UnityEngine;
[System.Serializable]
public class LevelManager2
{

    private static LevelManager2 instance;
    [HideInInspector]
    public LevelManager2 currentLevel;

    /// <summary>
    /// The private constructor and the lazy getter give one shared instance.
    /// </summary>
    private LevelManager2()
    {

    }

    public static LevelManager2 Instance
    {

        get
        {
            if (instance == null)
            {
                instance = new LevelManager2();

            }
            return instance;
        }

    }

    /// <summary>
    /// Seconds left in the chase. TimeScript subtracts Time.deltaTime each frame, and levels 11 to
    /// 15 may add to the remaining time.
    /// </summary>
    public float Time; //SPECIFY THE TIME WHEN PLAYER WILL CATCH, YOU CAN ADD AS MANY SECONDS YOU WANT FOR YOUR GAME
    [HideInInspector]
    public int LevelNumber;
}
