/*
 * Empty placement type passed to ShowWebView.
 */
namespace Calrora.Internal.DevicePlugins
{
    public class WebViewCoordinates
    {
    }
}
