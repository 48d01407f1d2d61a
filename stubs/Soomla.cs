// Stand-in for Soomla Store, the billing plug-in: the catalogue types the game builds,
// SoomlaStore.Initialize, StoreEvents and StoreInventory.BuyItem. No payment can be made here, so a
// purchase answers unpaid; only a test's own call (answersPaid) can make it answer paid.
using System;
using System.Collections.Generic;

namespace Soomla.Store
{
    public interface IStoreAssets
    {
        int GetVersion();
        VirtualCurrency[] GetCurrencies();
        VirtualGood[] GetGoods();
        VirtualCurrencyPack[] GetCurrencyPacks();
        VirtualCategory[] GetCategories();
    }

    public class VirtualItem
    {
        public string Name;
        public string Description;
        public string ItemId;
    }

    public class VirtualCurrency : VirtualItem
    {
    }

    public class VirtualCategory
    {
    }

    public class PurchaseType
    {
    }

    public class MarketItem
    {
        public enum Consumable
        {
            CONSUMABLE
        }

        public string ProductId;
        public Consumable consumable;
        public double Price;

        public MarketItem(string productId, Consumable consumable, double price)
        {
            ProductId = productId;
            this.consumable = consumable;
            Price = price;
        }
    }

    public class PurchaseWithMarket : PurchaseType
    {
        public MarketItem MarketItem;

        public PurchaseWithMarket(MarketItem marketItem)
        {
            MarketItem = marketItem;
        }
    }

    public class PurchasableVirtualItem : VirtualItem
    {
        public PurchaseType PurchaseType;
    }

    public class VirtualCurrencyPack : PurchasableVirtualItem
    {
    }

    public class VirtualGood : PurchasableVirtualItem
    {
    }

    public class LifetimeVG : VirtualGood
    {
        public LifetimeVG(string name, string description, string itemId, PurchaseType purchaseType)
        {
            Name = name;
            Description = description;
            ItemId = itemId;
            PurchaseType = purchaseType;
        }
    }

    public static class StoreEvents
    {
        public static Action<PurchasableVirtualItem> OnMarketPurchaseStarted;
        public static Action<PurchasableVirtualItem, string, Dictionary<string, string>> OnMarketPurchase;
        public static Action<PurchasableVirtualItem> OnItemPurchaseStarted;
        public static Action<PurchasableVirtualItem, string> OnItemPurchased;
        public static Action<string> OnUnexpectedErrorInStore;
    }

    public static class SoomlaStore
    {
        internal static IStoreAssets assets;
        internal static bool answersPaid;

        public static void Initialize(IStoreAssets storeAssets)
        {
            assets = storeAssets;
        }
    }

    public static class StoreInventory
    {
        public static void BuyItem(string itemId)
        {
            VirtualGood good = SoomlaStore.assets == null ? null : Array.Find(SoomlaStore.assets.GetGoods(), item => item.ItemId == itemId);
            if (good == null)
            {
                StoreEvents.OnUnexpectedErrorInStore?.Invoke("no item " + itemId + " in the store");
                return;
            }
            StoreEvents.OnMarketPurchaseStarted?.Invoke(good);
            if (!SoomlaStore.answersPaid)
            {
                StoreEvents.OnUnexpectedErrorInStore?.Invoke("the purchase of " + itemId + " was not paid");
                return;
            }
            StoreEvents.OnMarketPurchase?.Invoke(good, "", new Dictionary<string, string>());
            StoreEvents.OnItemPurchased?.Invoke(good, "");
        }
    }
}
