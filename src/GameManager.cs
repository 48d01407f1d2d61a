/*
 * Provides one lazily created, shared GameManager whose public fields hold session state such as
 * coins, ad counter and flags.
 */
using UnityEngine;

public class GameManager  {
	private static GameManager instance;

	public bool isLog;
	public int CoinCollected; 
	public bool IsPerson;

	public bool isFirstTime;
	public int adsCounter = 0;

	public static GameManager Instance {
		get{ 
			if (instance == null) {
				instance = new GameManager ();
			}
			return instance;
		}

	}
}
