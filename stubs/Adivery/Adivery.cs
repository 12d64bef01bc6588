// Stand-in for the Adivery ad SDK (AdiveryUnity). An ad service is not rebuilt: this plain stand-in
// lets AdsManager run. A prepared placement loads on the next frame; a loaded rewarded ad plays and
// closes rewarded; a placement never prepared raises OnError. As in the real plugin, callbacks run
// on the main thread from Update.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace AdiveryUnity
{
    public class AdiveryError : EventArgs
    {
        public string PlacementId;
        public string Reason;
    }

    public class AdiveryReward : EventArgs
    {
        public string PlacementId;
        public bool IsRewarded;
    }

    public class AdiveryListener
    {
        EventHandler<AdiveryError> onError;
        EventHandler<string> onInterstitialAdLoaded, onRewardedAdLoaded;
        EventHandler<AdiveryReward> onRewardedAdClosed;

        // A handler that is already attached is not attached twice.
        static T Add<T>(T list, T handler) where T : Delegate => list != null && list.GetInvocationList().Contains(handler) ? list : (T)Delegate.Combine(list, handler);

        public event EventHandler<AdiveryError> OnError { add => onError = Add(onError, value); remove => onError -= value; }
        public event EventHandler<string> OnInterstitialAdLoaded { add => onInterstitialAdLoaded = Add(onInterstitialAdLoaded, value); remove => onInterstitialAdLoaded -= value; }
        public event EventHandler<string> OnRewardedAdLoaded { add => onRewardedAdLoaded = Add(onRewardedAdLoaded, value); remove => onRewardedAdLoaded -= value; }
        public event EventHandler<AdiveryReward> OnRewardedAdClosed { add => onRewardedAdClosed = Add(onRewardedAdClosed, value); remove => onRewardedAdClosed -= value; }

        internal void Error(string placementId, string reason) => onError?.Invoke(this, new AdiveryError { PlacementId = placementId, Reason = reason });
        internal void Loaded(string placementId, bool rewarded) => (rewarded ? onRewardedAdLoaded : onInterstitialAdLoaded)?.Invoke(this, placementId);
        internal void Closed(string placementId) => onRewardedAdClosed?.Invoke(this, new AdiveryReward { PlacementId = placementId, IsRewarded = true });
    }

    public static class Adivery
    {
        static readonly List<AdiveryListener> listeners = new List<AdiveryListener>();
        static readonly Dictionary<string, bool> rewardedPlacements = new Dictionary<string, bool>();
        static readonly HashSet<string> loaded = new HashSet<string>();
        internal static readonly Queue<Action> callbacks = new Queue<Action>();

        /// <summary>What was shown, in order (for the host to read).</summary>
        public static readonly List<string> Shown = new List<string>();

        /// <summary>The SDK's state lasts one run of the game, as long as its dispatcher object.</summary>
        public static void Configure(string appId)
        {
            if (UnityEngine.Object.FindObjectsOfType<Dispatcher>().Any()) return;
            listeners.Clear(); rewardedPlacements.Clear(); loaded.Clear(); callbacks.Clear(); Shown.Clear();
            UnityEngine.Object.DontDestroyOnLoad(new GameObject("AdiveryDispatcher").AddComponent<Dispatcher>());
        }

        public static void PrepareInterstitialAd(string placementId) => Prepare(placementId, false);
        public static void PrepareRewardedAd(string placementId) => Prepare(placementId, true);

        static void Prepare(string placementId, bool rewarded)
        {
            rewardedPlacements[placementId] = rewarded;
            callbacks.Enqueue(() =>
            {
                loaded.Add(placementId);
                listeners.ToList().ForEach(l => l.Loaded(placementId, rewarded));
            });
        }

        public static void AddListener(AdiveryListener listener) => listeners.Add(listener);

        public static bool IsLoaded(string placementId) => loaded.Contains(placementId);

        public static void Show(string placementId)
        {
            callbacks.Enqueue(() =>
            {
                if (!rewardedPlacements.TryGetValue(placementId, out bool rewarded))
                {
                    listeners.ToList().ForEach(l => l.Error(placementId, "placement was not prepared"));
                    return;
                }
                if (!loaded.Contains(placementId)) return;
                Shown.Add(placementId);
                Debug.Log("[ad] shown " + placementId);
                if (rewarded) listeners.ToList().ForEach(l => l.Closed(placementId));
            });
        }

        internal class Dispatcher : MonoBehaviour
        {
            void Update()
            {
                while (callbacks.Count > 0) callbacks.Dequeue()();
            }
        }
    }

    public class BannerAd
    {
        readonly string placementId;

        public BannerAd(string placementId, int bannerType, int bannerPosition) { this.placementId = placementId; }

        public event EventHandler OnAdLoaded;

        /// <summary>Whether the banner is on screen (for the host to read).</summary>
        public bool IsShown { get; private set; }

        public void LoadAd() => Adivery.callbacks.Enqueue(() => OnAdLoaded?.Invoke(this, EventArgs.Empty));
        public void Show() => IsShown = true;
        public void Hide() => IsShown = false;
    }
}
