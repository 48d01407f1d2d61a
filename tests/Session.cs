using System;
using System.IO;
using Soomla.Store;
using SWS;
using UnityEngine;

/// <summary>
/// Each test plays a fresh game through the console's own commands; what the game prints is kept.
/// </summary>
public abstract class Session
{
    protected readonly StringWriter output = new StringWriter();

    protected Session()
    {
        Engine.Reset();
        UnityEngine.Random.InitState(1);
        CarChase.hit = false;
        GameManager.Instance.isFirstTime = false;
        GameManager.Instance.CoinCollected = 0;
        LevelManager.Instance.currentLevel = null;
        LevelManager2.Instance.Time = 0;
        splineMove.onEndDelegate = null;
        StoreEvents.OnMarketPurchaseStarted = null;
        StoreEvents.OnMarketPurchase = null;
        StoreEvents.OnItemPurchaseStarted = null;
        StoreEvents.OnItemPurchased = null;
        StoreEvents.OnUnexpectedErrorInStore = null;
        SoomlaStore.answersPaid = false;
        Console.SetOut(output);
    }

    protected static void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            Game.Run(line);
        }
    }

    protected static GameObject Obj(string name)
    {
        return Engine.Find(name);
    }

    protected static T Get<T>(string name) where T : Component
    {
        return Obj(name).GetComponent<T>();
    }

    protected static void AssertAt(Vector3 expected, string name)
    {
        Xunit.Assert.Equal(expected.ToString(), Obj(name).transform.position.ToString());
    }

    /// <summary>
    /// The chase with the car controller at levels[openLevels], as the garage's GamePlay starts it.
    /// </summary>
    protected static void Chase(int openLevels)
    {
        PlayerPrefs.SetInt("OpenLevels", openLevels);
        Game.Begin();
        Run("click Tovehicle GamePlay");
    }

    /// <summary>
    /// The chase on rails at the saved level, started from the menu's play button.
    /// </summary>
    protected static void Rails(int level)
    {
        PlayerPrefs.SetInt("Level", level);
        Game.Begin();
        Run("click Menu level1");
    }
}
