using UnityEngine;

public class LeveManager : MonoBehaviour {

    public LevelManager[] levels;
	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
    /// <summary>
    /// no is a zero-based index into levels. A value outside 0 to Length-1 throws.
    /// </summary>
    public void levelSelect(int no)
    {
        LevelManager.Instance.currentLevel = levels[no];
    }
}
