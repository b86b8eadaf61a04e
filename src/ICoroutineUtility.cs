/*
 * Empty interface passed to the plugin's advertising id fetch.
 */
namespace Calrora.Internal.Utility
{
    public interface ICoroutineUtility
    {
    }
}
