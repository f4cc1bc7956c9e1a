// Stand-in for Unity Ads. An ad is shown by reporting it watched to the end when it closes, in the
// next frame. Whether Unity Ads has one ready is the setting ADS_READY (a comma list of unityads,
// admob, ironsource; default unityads).
using System;
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static bool isInitialized { get; private set; }

        public static bool isSupported
        {
            get { return true; }
        }

        /// <summary>Whether a network has an ad ready, from the setting ADS_READY.</summary>
        public static bool Ready(string network)
        {
            string list = Environment.GetEnvironmentVariable("ADS_READY") ?? "unityads";
            return Array.IndexOf(list.Split(','), network) >= 0;
        }

        public static void Initialize(string gameId)
        {
            isInitialized = true;
            Console.WriteLine("unity ads: initialized");
        }

        public static bool IsReady(string placementId)
        {
            return Ready("unityads");
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            bool ready = IsReady(placementId);
            Console.WriteLine("unity ads: " + placementId + (ready ? " watched" : " failed"));
            if (showOptions?.resultCallback != null)
                Engine.Later(() => showOptions.resultCallback(ready ? ShowResult.Finished : ShowResult.Failed));
        }
    }
}
