/*
 * Empty tracking event type passed to RecordEvent.
 */
namespace Calrora.Internal.DevicePlugins
{
    public class TrackingEvent
    {
    }
}
