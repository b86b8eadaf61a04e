/*
 * Forwards log messages to Unity's debug console through one static helper.
 */
namespace Calrora.Internal.Utility
{
    public static class AMDebug
    {
        public static void Log(string message) => UnityEngine.Debug.Log(message);
    }
}
