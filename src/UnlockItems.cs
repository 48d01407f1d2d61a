/*
 * Starts store purchases for the goods at indexes 0, 1 and 2 of SoomlaInventory.goods, so
 * SoomlaEvents must have built at least three goods first. loadAndroidNative loads a Java class,
 * then gets its instance once through a static method and once through a static field.
 */
using UnityEngine;
using Soomla.Store;
using Soomla;
using UnityEngine.SceneManagement;

public class UnlockItems : MonoBehaviour {

    public AndroidJavaClass adTest;
    public AndroidJavaObject _adTestObj;
    public AndroidJavaObject obj;

   

    void Start()
    {
        Debug.Log("UnlockItems Script ..!");
    }
    public void loadAndroidNative()
    {
        Debug.Log("Load .jar File");
        adTest = new AndroidJavaClass("com.peldelia.androidlib.AdsClass");
        _adTestObj = adTest.CallStatic<AndroidJavaObject>("instance");
        // The static field is read separately from the method call, and its result is kept in obj.
        obj =adTest.GetStatic<AndroidJavaObject>("_instance");

    }
    

    public void Buy_Wedding()
    {
        StoreInventory.BuyItem(SoomlaInventory.goods[0].ItemId);
    }
    public void Buy_Party()
    {
        StoreInventory.BuyItem(SoomlaInventory.goods[1].ItemId);
    }

    public void Buy_RemoveAds_ButtonClick()
    {
        StoreInventory.BuyItem(SoomlaInventory.goods[2].ItemId);
    }
    
}
