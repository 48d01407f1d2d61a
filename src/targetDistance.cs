using UnityEngine;

public class targetDistance : MonoBehaviour {
    public CustomController obj;
    public UnityEngine.UI.Text  time;
	// Use this for initialization
	void Start () 
    {
	}
	
	// Update is called once per frame
	void Update () 
    {
        // "{0:00}" rounds to a whole number with at least two digits, so 7.6 shows as "08".
        time.text = string.Format("{0:00}", Vector3.Distance(obj.vihecal.transform.position, obj.currentEnemy.transform.position));
	}
}
