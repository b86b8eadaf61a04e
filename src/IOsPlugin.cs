/*
 * Defines the platform bridge an ad player calls for device audio state, locale and network
 * details, stored preferences, the ad web view and Open Measurement tracking. Device and web-view
 * events come back through the settable Action properties rather than through return values. The
 * shown callers call Start before SetCallbacks.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Calrora.Internal.Utility;

namespace Calrora.Internal.DevicePlugins
{
    public interface IOsPlugin
    {
        float GetSystemAudioVolume();
        /// <summary>
        /// The cached reading is kept apart from the live one, though the standalone tests expect
        /// both to equal the last volume set.
        /// </summary>
        float GetCachedAudioVolume();
        bool SilentModeIsActivated();
        void SetAudioFocus(bool focus);
        void SetSystemVolume(float volume);
        void Start();
        void SetCallbacks();
        /// <summary>
        /// Reports through onComplete instead of returning a value; the tests expect the standalone
        /// version to answer (false, "") before the call returns.
        /// </summary>
        void FetchAdvertisingIdAsync(Action<bool, string> onComplete, MonoBehaviour coroutineContext, float timeout, ICoroutineUtility coroutineUtility);
        void UpdateAudioCategory(bool secondaryAudio);
        string ReadSharedPreferenceStringValue(string key);
        /// <summary>
        /// Nullable, so a missing key reads as null rather than zero.
        /// </summary>
        int? ReadSharedPreferenceIntValue(string key);
        Bandwidth GetNetworkType();
        string GetCarrierName();
        string GetDeviceModel();
        bool HeadphonesAreConnected();
        string GetPrimaryLanguage();
        string[] GetSecondaryLanguages();
        string GetUserAgent();
        void ShowWebView(string markupString, int omVerificationType, WebViewCoordinates webViewCoordinates, string reportAdButtonText);
        void HideWebView();
        void ShowWebViewSkipButton();
        void ShowWebViewMuteButton();
        void ShowWebViewUnmuteButton();
        void OnAdCountdownUpdated(float timeRemaining, float percentageRemaining);
        Action OnVolumeChanged { get; set; }
        Action OnSilentModeChanged { get; set; }
        Action OnAudioInterruptionBegan { get; set; }
        Action OnHeadphonesStateChanged { get; set; }
        bool StartOpenMeasurementSDK();
        /// <summary>
        /// The measurement methods return whether the step took effect, and the standalone tests
        /// expect false from each of them.
        /// </summary>
        bool StartMeasurement(IInternalAudioAd audioAd, float skipOffset, int omImpressionDelay);
        bool RecordEvent(TrackingEvent trackingEvent);
        bool StopMeasurement();
        void SetWebViewNativeIcons(Image infoButtonImage, Image skipButtonImage, Image muteButtonImage, Image unmuteButtonImage);
        void PerformClickthrough(string targetUrl);
        Action OnWebViewImpressionRecorded { get; set; }
        Action OnWebViewClickthroughPerformed { get; set; }
        Action OnWebViewReportAdPressed { get; set; }
        Action OnWebViewSkipAdPressed { get; set; }
        Action OnWebViewFailureRecorded { get; set; }
        Action OnWebViewMuteAdPressed { get; set; }
        Action OnWebViewUnmuteAdPressed { get; set; }
    }
}
