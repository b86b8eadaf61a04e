/*
 * xUnit tests that pin the standalone plugin's fixed answers. Volume echoes the last value set,
 * while silent mode, headphones, preferences and measurement are all off or empty. Locale follows
 * the current culture, and web-view calls raise none of the callbacks. Clickthroughs are checked
 * through redirected console output.
 */
using System;
using System.Globalization;
using System.IO;
using Calrora.Internal.DevicePlugins;
using Xunit;

public class StandaloneOsPluginTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test gets a fresh plugin.
    /// </summary>
    readonly IOsPlugin plugin = new StandaloneOsPlugin();

    [Fact]
    public void VolumeSetIsReadBack()
    {
        plugin.SetSystemVolume(0.25f);
        Assert.Equal(0.25f, plugin.GetSystemAudioVolume());
        Assert.Equal(0.25f, plugin.GetCachedAudioVolume());
    }

    [Fact]
    public void NoSilentModeOrHeadphones()
    {
        plugin.SetAudioFocus(true);
        plugin.UpdateAudioCategory(true);
        Assert.False(plugin.SilentModeIsActivated());
        Assert.False(plugin.HeadphonesAreConnected());
    }

    [Fact]
    public void AdvertisingIdIsUnavailableAtOnce()
    {
        (bool, string)? answer = null;
        plugin.FetchAdvertisingIdAsync((ok, id) => answer = (ok, id), null, 1f, null);
        // The callback must already have run when the call returns; an answer that came later
        // would leave null here and fail the test.
        Assert.Equal((false, ""), answer);
    }

    [Fact]
    public void NoStoredPreferences()
    {
        Assert.Null(plugin.ReadSharedPreferenceStringValue("key"));
        Assert.Null(plugin.ReadSharedPreferenceIntValue("key"));
    }

    [Fact]
    public void DeviceAndNetworkInfo()
    {
        // The culture set on this thread is what GetPrimaryLanguage is expected to echo.
        CultureInfo.CurrentCulture = new CultureInfo("fr-CA");
        Assert.Equal("fr-CA", plugin.GetPrimaryLanguage());
        Assert.Empty(plugin.GetSecondaryLanguages());
        Assert.Equal(Bandwidth.Unmetered, plugin.GetNetworkType());
        Assert.Equal("Unknown", plugin.GetCarrierName());
        Assert.Equal("", plugin.GetDeviceModel());
        Assert.Equal("", plugin.GetUserAgent());
    }

    [Fact]
    public void WebViewCallsRaiseNoCallback()
    {
        var raised = 0;
        // The chained assignment gives all eleven callbacks the same counting lambda, so any
        // single raise makes raised nonzero.
        plugin.OnVolumeChanged = plugin.OnSilentModeChanged = plugin.OnAudioInterruptionBegan = plugin.OnHeadphonesStateChanged =
            plugin.OnWebViewImpressionRecorded = plugin.OnWebViewClickthroughPerformed = plugin.OnWebViewReportAdPressed =
            plugin.OnWebViewSkipAdPressed = plugin.OnWebViewFailureRecorded = plugin.OnWebViewMuteAdPressed =
            plugin.OnWebViewUnmuteAdPressed = () => raised++;
        plugin.Start();
        plugin.SetCallbacks();
        plugin.ShowWebView("", 0, null, "");
        plugin.ShowWebViewSkipButton();
        plugin.ShowWebViewMuteButton();
        plugin.ShowWebViewUnmuteButton();
        plugin.OnAdCountdownUpdated(5f, 0.5f);
        plugin.SetWebViewNativeIcons(null, null, null, null);
        plugin.HideWebView();
        Assert.Equal(0, raised);
    }

    [Fact]
    public void MeasurementStartsNothing()
    {
        Assert.False(plugin.StartOpenMeasurementSDK());
        Assert.False(plugin.StartMeasurement(null, 5f, 1));
        Assert.False(plugin.RecordEvent(null));
        Assert.False(plugin.StopMeasurement());
    }

    [Fact]
    public void ClickthroughOpensUrlAndLogsFailure()
    {
        var output = new StringWriter();
        // Redirecting Console.Out lets the exact clickthrough line be compared, including the
        // platform newline.
        Console.SetOut(output);
        plugin.PerformClickthrough("https://example.com/ad");
        Assert.Equal("OpenURL: https://example.com/ad" + Environment.NewLine, output.ToString());
        // An empty URL is expected to log a failure rather than throw; Contains is used because
        // the output also holds the earlier line.
        plugin.PerformClickthrough("");
        Assert.Contains("Failed to perform clickthrough", output.ToString());
    }
}
