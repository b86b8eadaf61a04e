/*
 * Empty interface for the audio ad handed to StartMeasurement.
 */
namespace Calrora.Internal.DevicePlugins
{
    public interface IInternalAudioAd
    {
    }
}
