/*
 * Network type enum, where Unmetered is the only value declared.
 */
namespace Calrora.Internal.DevicePlugins
{
    public enum Bandwidth
    {
        Unmetered
    }
}
