/*
 * Declares the C# face of a Java callback interface for rewarded-ad events, so managed code can
 * implement it and receive calls from Java. Each member's Register attribute gives the Java method
 * name, its JNI signature and a handler getter on the invoker class, which the runtime uses to
 * route the Java call to the matching C# method.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Reward
{
    /// <summary>
    /// The first argument is the Java interface's JNI type name, and the third names the invoker
    /// type used to wrap Java objects that implement it.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/hms/ads/reward/RewardAdListener", "", "Com.Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker")]
    public interface IRewardAdListener : global::Android.Runtime.IJavaObject
    {

        [global::Android.Runtime.Register("onRewardAdClosed", "()V", "GetOnRewardAdClosedHandler:Com.Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, XAdsReward-13.4.29.301")]
        void OnRewardAdClosed();

        [global::Android.Runtime.Register("onRewardAdCompleted", "()V", "GetOnRewardAdCompletedHandler:Com.Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, XAdsReward-13.4.29.301")]
        void OnRewardAdCompleted();

        /// <summary>
        /// The signature (I)V means the Java method takes one int and returns void, and p0 receives
        /// that int unchanged.
        /// </summary>
        [global::Android.Runtime.Register("onRewardAdFailedToLoad", "(I)V", "GetOnRewardAdFailedToLoad_IHandler:Com.Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, XAdsReward-13.4.29.301")]
        void OnRewardAdFailedToLoad(int p0);

        [global::Android.Runtime.Register("onRewardAdLeftApp", "()V", "GetOnRewardAdLeftAppHandler:Com.Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, XAdsReward-13.4.29.301")]
        void OnRewardAdLeftApp();

        [global::Android.Runtime.Register("onRewardAdLoaded", "()V", "GetOnRewardAdLoadedHandler:Com.Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, XAdsReward-13.4.29.301")]
        void OnRewardAdLoaded();

        [global::Android.Runtime.Register("onRewardAdOpened", "()V", "GetOnRewardAdOpenedHandler:Com.Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, XAdsReward-13.4.29.301")]
        void OnRewardAdOpened();

        [global::Android.Runtime.Register("onRewardAdStarted", "()V", "GetOnRewardAdStartedHandler:Com.Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, XAdsReward-13.4.29.301")]
        void OnRewardAdStarted();

        /// <summary>
        /// The Java Reward object arrives wrapped as IReward.
        /// </summary>
        [global::Android.Runtime.Register("onRewarded", "(Lcom/galvorio/hms/ads/reward/Reward;)V", "GetOnRewarded_Lcom_galvorio_hms_ads_reward_Reward_Handler:Com.Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, XAdsReward-13.4.29.301")]
        void OnRewarded(global::Com.Galvorio.Hms.Ads.Reward.IReward p0);

    }
}
