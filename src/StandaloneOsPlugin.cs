/*
 * Implements IOsPlugin for standalone builds, mapping volume onto Unity's global AudioListener and
 * answering most device, web view and measurement calls with fixed values or no-ops. The only
 * other live behaviour is reading the current culture name and opening clickthrough URLs. Callback
 * properties are stored, but this class never raises them.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Calrora.Internal.Utility;

namespace Calrora.Internal.DevicePlugins
{
    public class StandaloneOsPlugin : IOsPlugin
    {
        const string UnknownValue = "Unknown";

        /// <summary>
        /// Both volume getters read AudioListener.volume, so the system and cached values always
        /// match, and SetSystemVolume writes that same field, so both getters return a new value at
        /// once.
        /// </summary>
        public float GetSystemAudioVolume() => AudioListener.volume;

        public float GetCachedAudioVolume() => AudioListener.volume;

        public bool SilentModeIsActivated() => false;

        public void SetAudioFocus(bool focus)
        {
        }

        public void SetSystemVolume(float volume) => AudioListener.volume = volume;

        public void Start()
        {
        }

        public void SetCallbacks()
        {
        }

        /// <summary>
        /// Calls onComplete synchronously with false and an empty id; the context, timeout and
        /// coroutine utility are ignored, and a null onComplete throws here.
        /// </summary>
        public void FetchAdvertisingIdAsync(Action<bool, string> onComplete, MonoBehaviour coroutineContext, float timeout, ICoroutineUtility coroutineUtility) => onComplete.Invoke(false, string.Empty);

        public void UpdateAudioCategory(bool secondaryAudio)
        {
        }

        /// <summary>
        /// Returning null tells callers that no stored value exists for the key.
        /// </summary>
        public string ReadSharedPreferenceStringValue(string key) => null;

        public int? ReadSharedPreferenceIntValue(string key) => null;

        public Bandwidth GetNetworkType() => Bandwidth.Unmetered;

        public string GetCarrierName() => UnknownValue;

        public string GetDeviceModel() => string.Empty;

        public bool HeadphonesAreConnected() => false;

        /// <summary>
        /// Returns the culture name, for example "en-US"; under the invariant culture this is an
        /// empty string.
        /// </summary>
        public string GetPrimaryLanguage() => System.Globalization.CultureInfo.CurrentCulture.Name;

        public string[] GetSecondaryLanguages() => Array.Empty<string>();

        public string GetUserAgent() => string.Empty;

        public void ShowWebView(string markupString, int omVerificationType, WebViewCoordinates webViewCoordinates, string reportAdButtonText)
        {
        }

        public void HideWebView()
        {
        }

        public void ShowWebViewSkipButton()
        {
        }

        public void ShowWebViewMuteButton()
        {
        }

        public void ShowWebViewUnmuteButton()
        {
        }

        public void OnAdCountdownUpdated(float timeRemaining, float percentageRemaining)
        {
        }

        /// <summary>
        /// These audio callbacks are plain settable properties that nothing in this class invokes.
        /// </summary>
        public Action OnVolumeChanged { get; set; }

        public Action OnSilentModeChanged { get; set; }

        public Action OnAudioInterruptionBegan { get; set; }

        public Action OnHeadphonesStateChanged { get; set; }

        /// <summary>
        /// Every measurement call returns false, so callers see measurement as never started or
        /// recorded.
        /// </summary>
        public bool StartOpenMeasurementSDK() => false;

        public bool StartMeasurement(IInternalAudioAd audioAd, float skipOffset, int omImpressionDelay) => false;

        public bool RecordEvent(TrackingEvent trackingEvent) => false;

        public bool StopMeasurement() => false;
        
        public void SetWebViewNativeIcons(Image infoButtonImage, Image skipButtonImage, Image muteButtonImage, Image unmuteButtonImage)
        {
        }

        /// <summary>
        /// A failing OpenURL is only logged, so the caller gets no sign that the link did not open.
        /// </summary>
        public void PerformClickthrough(string targetUrl)
        {
            try
            {
                Application.OpenURL(targetUrl);
            }
            catch (Exception e)
            {
                // Don't let exceptions bubble up, we don't want non-working links to crash the app.
                AMDebug.Log($"Failed to perform clickthrough: {e.Message}");
            }
        }

        /// <summary>
        /// Like the audio callbacks, these web view callbacks are stored but never invoked here.
        /// </summary>
        public Action OnWebViewImpressionRecorded { get; set; }

        public Action OnWebViewClickthroughPerformed { get; set; }

        public Action OnWebViewReportAdPressed { get; set; }
        
        public Action OnWebViewSkipAdPressed { get; set; }
        
        public Action OnWebViewFailureRecorded { get; set; }
        
        public Action OnWebViewMuteAdPressed { get; set; } 
        
        public Action OnWebViewUnmuteAdPressed { get; set; } 
    }
}
