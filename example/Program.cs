/*
 * Drives the standalone plugin from the command line: it sets the volume from the first argument,
 * prints device readings, requests the advertising id and opens every later argument as a
 * clickthrough.
 */
using System;
using System.Globalization;
using Calrora.Internal.DevicePlugins;

IOsPlugin plugin = new StandaloneOsPlugin();
plugin.Start();
plugin.SetCallbacks();
// The invariant culture makes "0.25" parse the same on any locale, and at least one argument is
// required.
plugin.SetSystemVolume(float.Parse(args[0], CultureInfo.InvariantCulture));
Console.WriteLine($"Volume: {plugin.GetSystemAudioVolume()}, cached: {plugin.GetCachedAudioVolume()}");
Console.WriteLine($"Language: {plugin.GetPrimaryLanguage()}, network: {plugin.GetNetworkType()}, carrier: {plugin.GetCarrierName()}");
plugin.FetchAdvertisingIdAsync((found, id) => Console.WriteLine($"Advertising id found: {found}, id: \"{id}\""), null, 1f, null);
foreach (var url in args[1..])
    plugin.PerformClickthrough(url);
