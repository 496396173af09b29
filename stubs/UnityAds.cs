// Stand-in for the Unity Ads SDK: a video is ready once initialized and plays through at once.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;
        public static void Initialize(string gameId, bool testMode) => initialized = true;
        public static bool IsReady() => initialized;

        public static void Show(string placementId, ShowOptions showOptions)
        {
            if (initialized) Debug.Log(placementId + " shown");
            showOptions.resultCallback(initialized ? ShowResult.Finished : ShowResult.Failed);
        }
    }
}
