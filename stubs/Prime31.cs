// Stand-in for the Prime31 plug-ins: in-app billing (IAP, GoogleIAB), AdMob, Etcetera
// (notifications, review page, web view) and Flurry. Billing answers unpaid: a purchase fails and
// restore and inventory report nothing owned, unless a test's own call adds the product to
// IAP.bought. Ads are shown by reporting them watched when ADS_READY names admob. Each call prints
// what it was asked.
using System;
using System.Collections.Generic;
using UnityEngine.Advertisements;

namespace Prime31
{
    public class IAPProduct
    {
        public string productId;
    }

    public static class IAP
    {
        /// <summary>Products that billing reports bought or owned. Empty: only a test's own call adds to it.</summary>
        public static readonly HashSet<string> bought = new HashSet<string>();

        public static void init(string androidPublicKey)
        {
            Console.WriteLine("billing: initialized");
        }

        /// <summary>
        /// Every Android sku comes back at once as a product that carries only its id, and the iOS
        /// identifiers are ignored, whereas the plug-in asks the store for these products.
        /// </summary>
        public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
        {
            List<IAPProduct> products = new List<IAPProduct>();
            foreach (string sku in androidSkus)
                products.Add(new IAPProduct { productId = sku });
            completionHandler(products);
        }

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            Purchase(productId, completionHandler);
        }

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            Purchase(productId, completionHandler);
        }

        static void Purchase(string productId, Action<bool, string> completionHandler)
        {
            // The purchase ends at once with no store checkout and no payment, unlike the plug-in,
            // which goes through the store; only ids already in bought succeed.
            bool paid = bought.Contains(productId);
            Console.WriteLine("purchase asked: " + productId + (paid ? " -> bought" : " -> failed (unpaid)"));
            completionHandler(paid, paid ? null : "unpaid");
        }

        public static void restoreCompletedTransactions(Action<string> completionHandler)
        {
            Console.WriteLine("restore asked: " + bought.Count + " owned");
            foreach (string productId in new List<string>(bought))
                completionHandler(productId);
        }
    }

    public class GooglePurchase
    {
        public string productId;
    }

    public static class GoogleIABManager
    {
        /// <summary>Raised with the purchases that the asked inventory holds.</summary>
        public static event Action<List<GooglePurchase>> queryInventorySucceededEvent;

        internal static void InventoryFound(List<GooglePurchase> purchases)
        {
            queryInventorySucceededEvent?.Invoke(purchases);
        }
    }

    public static class GoogleIAB
    {
        public static void queryInventory(string[] skus)
        {
            List<GooglePurchase> owned = new List<GooglePurchase>();
            foreach (string sku in skus)
                if (IAP.bought.Contains(sku))
                    owned.Add(new GooglePurchase { productId = sku });
            Console.WriteLine("inventory asked: " + owned.Count + " owned");
            GoogleIABManager.InventoryFound(owned);
        }
    }

    public static class Utils
    {
        public static void logObject(object obj)
        {
            Console.WriteLine("log: " + obj);
        }
    }

    public enum AdMobBanner
    {
        SmartBanner
    }

    public enum AdMobLocation
    {
        BottomCenter
    }

    public static class AdMob
    {
        /// <summary>Raised when a rewarded ad has been watched to the end.</summary>
        public static event Action<string, float> rewardBasedAdRewardedUserEvent;

        public static void createBanner(string androidAdUnitId, string iosAdUnitId, AdMobBanner type, AdMobLocation placement)
        {
            Console.WriteLine("admob: banner shown");
        }

        public static void destroyBanner()
        {
            Console.WriteLine("admob: banner removed");
        }

        /// <summary>
        /// Loads nothing, so readiness below comes from ADS_READY alone, whereas the plug-in
        /// reports an ad ready only after a request has loaded one.
        /// </summary>
        public static void requestInterstitial(string androidAdUnitId, string iosAdUnitId)
        {
        }

        public static bool isInterstitialReady()
        {
            return Advertisement.Ready("admob");
        }

        public static void displayInterstitial()
        {
            Console.WriteLine("admob: interstitial " + (isInterstitialReady() ? "watched" : "failed"));
        }

        public static void requestRewardBasedAd(string androidAdUnitId, string iosAdUnitId)
        {
        }

        public static bool isRewardBasedAdReady()
        {
            return Advertisement.Ready("admob");
        }

        public static void showRewardBasedAd()
        {
            bool ready = isRewardBasedAdReady();
            Console.WriteLine("admob: rewarded ad " + (ready ? "watched" : "failed"));
            if (ready && rewardBasedAdRewardedUserEvent != null)
                UnityEngine.Engine.Later(() =>
                {
                    // Only the handlers of objects still in the scene hear it.
                    foreach (Action<string, float> handler in rewardBasedAdRewardedUserEvent.GetInvocationList())
                        if (!(handler.Target is UnityEngine.Object o) || !o.destroyed)
                            handler("reward", 1f);
                });
        }
    }

    public class AndroidNotificationConfiguration
    {
        public long secondsFromNow;
        public string title;
        public string subtitle;
        public string extraData;
        public string groupKey;

        public AndroidNotificationConfiguration(long secondsFromNow, string title, string subtitle, string tickerText)
        {
            this.secondsFromNow = secondsFromNow;
            this.title = title;
            this.subtitle = subtitle;
        }
    }

    public static class EtceteraAndroid
    {
        /// <summary>The notifications asked for and not cancelled.</summary>
        public static readonly List<AndroidNotificationConfiguration> scheduled = new List<AndroidNotificationConfiguration>();

        public static int scheduleNotification(AndroidNotificationConfiguration config)
        {
            scheduled.Add(config);
            Console.WriteLine("notification scheduled in " + config.secondsFromNow + " s: " + config.title + " / " + config.subtitle);
            return scheduled.Count;
        }

        public static void cancelAllNotifications()
        {
            scheduled.Clear();
            Console.WriteLine("notifications cancelled");
        }

        public static void openReviewPageInPlayStore(bool openInExternalBrowser)
        {
            Console.WriteLine("review page opened");
        }

        public static void inlineWebViewClose()
        {
            Console.WriteLine("web view closed");
        }
    }

    public static class FlurryAnalytics
    {
        public static void startSession(string apiKey, bool enableCrashReporting)
        {
            Console.WriteLine("analytics: session started");
        }
    }
}
