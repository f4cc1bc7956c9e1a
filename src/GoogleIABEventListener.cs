using System.Collections.Generic;
using UnityEngine;
using Prime31;

/// <summary>
/// Hears the billing service's inventory and raises a flag for each owned product that the
/// purchase handlers sell. GameManager.OtherUpdate grants the product and clears its flag.
/// </summary>
public class GoogleIABEventListener : MonoBehaviour
{
    public static bool unlockaccess;
    public static bool unlockremoveads;
    public static bool unlockstart;
    public static bool unlockbest;

    void OnEnable()
    {
        GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
    }

    void OnDisable()
    {
        GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
    }

    void queryInventorySucceededEvent(List<GooglePurchase> purchases)
    {
        foreach (GooglePurchase purchase in purchases)
        {
            // The ids are those that unlockAllAccessoriesClick, removeAdsClick, Deal1Click and
            // Deal2Click buy.
            if (purchase.productId == "unlockallaccessories")
                unlockaccess = true;
            if (purchase.productId == "removeads")
                unlockremoveads = true;
            if (purchase.productId == "starterpack")
                unlockstart = true;
            if (purchase.productId == "bestdealpack")
                unlockbest = true;
        }
    }
}
