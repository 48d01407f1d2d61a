/*
 * Stores booleans in PlayerPrefs as the integers 1 and 0, and reads them back with an optional
 * default for missing keys.
 */
using UnityEngine;

public class PlayerPreFX {

	public static void SetBool(string name, bool booleanValue){
		PlayerPrefs.SetInt (name, booleanValue ? 1 : 0);
	}

	/// <summary>
	/// A missing key reads as 0 from GetInt, so this returns false.
	/// </summary>
	public static bool GetBool(string name){
		return PlayerPrefs.GetInt (name) == 1 ? true : false;
	}
	public static bool GetBool(string name, bool defaultValue){
		if (PlayerPrefs.HasKey (name)) {
			return GetBool (name);
		} else {
			return defaultValue;
		}
	}
}
