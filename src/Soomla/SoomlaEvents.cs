/*
 * Builds the in-app store from the purchase IDs set in the inspector. In Start it initializes
 * SoomlaStore with a SoomlaInventory made from those IDs, then subscribes five handlers to
 * StoreEvents. OnDestroy removes the same five. Each handler logs the event and appends it to
 * eventLog. SoomlaInventory keeps the goods in a static array that UnlockItems reads by index.
 */
using Soomla;
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SoomlaEvents : MonoBehaviour
{
    /// <summary>
    /// The order matters: indexes 0, 1 and 2 are read by OnMarketPurchase and by UnlockItems. With
    /// fewer than three entries, OnMarketPurchase throws IndexOutOfRangeException when it reaches a
    /// missing index.
    /// </summary>
    public string[] purchaseIDs; // Select Inspector Purchase Texts


    /// <summary>
    /// Each handler appends to this string with no separator between entries.
    /// </summary>
    string eventLog = "<nothing>";


    // Use this for initialization
    void Start()
    {
        Debug.Log("Initialize Soomla Foo Purchase Items No-" + purchaseIDs.Length);
        // The store is initialized with the goods before any handler is attached.
        SoomlaStore.Initialize(new SoomlaInventory(purchaseIDs));
        StoreEvents.OnMarketPurchaseStarted += OnMarketPurchaseStarted;
        StoreEvents.OnMarketPurchase += OnMarketPurchase;
        StoreEvents.OnItemPurchaseStarted += OnItemPurchaseStarted;
        StoreEvents.OnItemPurchased += OnItemPurchased;
        StoreEvents.OnUnexpectedErrorInStore += OnUnexpectedErrorInStore;
    }

    /// <summary>
    /// StoreEvents is accessed as static, so without these removals the events would keep calling
    /// handlers on a destroyed component.
    /// </summary>
    void OnDestroy()
    {
        StoreEvents.OnMarketPurchaseStarted -= OnMarketPurchaseStarted;
        StoreEvents.OnMarketPurchase -= OnMarketPurchase;
        StoreEvents.OnItemPurchaseStarted -= OnItemPurchaseStarted;
        StoreEvents.OnItemPurchased -= OnItemPurchased;
        StoreEvents.OnUnexpectedErrorInStore -= OnUnexpectedErrorInStore;
    }


    public void OnMarketPurchaseStarted(PurchasableVirtualItem pvi)
    {

        Debug.Log("OnMarketPurchaseStarted: " + pvi.ItemId);
        eventLog += "OnMarketPurchaseStarted: " + pvi.ItemId;

    }
    public void OnItemPurchaseStarted(PurchasableVirtualItem pvi)
    {

        Debug.Log("OnItemPurchaseStarted: " + pvi.ItemId);
        eventLog += "OnItemPurchaseStarted: " + pvi.ItemId;
    }


    public void OnMarketPurchase(PurchasableVirtualItem pvi, string item, Dictionary<string, string> parameters)
    {

        Debug.Log("OnMarketPurchase: " + pvi.ItemId);
        // The three checks are separate ifs, so an ID listed twice in purchaseIDs logs once for
        // each match.
        if (pvi.ItemId == purchaseIDs[0])
        {
            Debug.Log("Test1 Purchased Successfully !");
        }
        if (pvi.ItemId == purchaseIDs[1])
        {
            Debug.Log("Test2 Purchased Successfully !");
        }
        if (pvi.ItemId == purchaseIDs[2])
        {
            Debug.Log("Test3 Purchased Successfully !");
        }
        eventLog += "OnMarketPurchase: " + pvi.ItemId;
    }


    public void OnItemPurchased(PurchasableVirtualItem pvi, string item)
    {
        Debug.Log("OnItemPurchased: " + pvi.ItemId);
        eventLog += "OnItemPurchased: " + pvi.ItemId;
    }

    /// <summary>
    /// Start does not subscribe this handler.
    /// </summary>
    public void OnStoreControllerInitialized()
    {
        Debug.Log("OnStoreControllerInitialized");
        eventLog += "OnStoreControllerInitialized";
    }

    public void OnUnexpectedErrorInStore(string err)
    {
        Debug.Log("OnUnexpectedErrorInStore" + err);
        eventLog += "OnUnexpectedErrorInStore" + err;
    }
}

namespace Soomla
{
    /// <summary>
    /// Supplies the store's asset lists: purchasable goods only, with empty currency, currency-pack
    /// and category lists.
    /// </summary>
    public class SoomlaInventory : IStoreAssets
    {
        /// <summary>
        /// Static and replaced by each constructor call, so the most recent SoomlaInventory decides
        /// what UnlockItems buys.
        /// </summary>
        public static VirtualGood[] goods;

        public SoomlaInventory(string[] purchases)
        {
            goods = new VirtualGood[purchases.Length];
            for (int i = 0; i < purchases.Length; i++)
            {
                // Each ID becomes a lifetime good with the same name and description, bought
                // through the market at 0.99 under the same ID and marked consumable there.
                goods[i] = new LifetimeVG("No Ads", "Test purchase of MANAGED item.", purchases[i],
    new PurchaseWithMarket(new MarketItem(purchases[i], MarketItem.Consumable.CONSUMABLE, 0.99)));
                Debug.Log("purchaseID:" + purchases[i]);
            }
            Debug.Log("Soomla No. of Purchase items in Goods Array: " + goods.Length);
        }
        /// <summary>
        /// Reports asset version 0.
        /// </summary>
        public int GetVersion()
        {
            return 0;
        }

        public VirtualCurrency[] GetCurrencies()
        {
            return new VirtualCurrency[] { };
        }

        public VirtualCurrencyPack[] GetCurrencyPacks()
        {
            return new VirtualCurrencyPack[] { };
        }

        public VirtualCategory[] GetCategories()
        {
            return new VirtualCategory[] { };
        }

        public VirtualGood[] GetGoods()
        {
            Debug.Log("Get Goods call !");
            return goods;
        }
    }
}
