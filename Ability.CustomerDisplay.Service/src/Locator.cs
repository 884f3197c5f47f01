/*
 * Registers this machine with a remote locator service, reporting its name, server URL and
 * version. A client id is fetched once and saved in the settings. Updates are limited to one every
 * two minutes, and all errors are swallowed.
 */
using System;
using System.Net.Http;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Models;

namespace Ability.CustomerDisplay.Service;

public static class Locator
{
    private static readonly HttpClient HttpClient = new HttpClient();
    /// <summary>
    /// MinValue makes the first Update call always pass the two-minute check.
    /// </summary>
    private static DateTime _lastUpdate = DateTime.MinValue;

    public static void Update()
    {
        // Only try to update every 2 minutes
        if (DateTime.UtcNow.Subtract(_lastUpdate).TotalSeconds < TimeSpan.FromMinutes(2).TotalSeconds)
        {
            return;
        }

        try
        {
            UpdateLocatorService();
            // The time is only set after success, so a failed attempt is retried on the next call
            // with no wait.
            _lastUpdate = DateTime.UtcNow;
        }
        catch (Exception)
        {
            // Do not let locator update fail
        }
    }

    public static void Shutdown()
    {
        try
        {
            ShutdownLocatorService();            
        }
        catch (Exception)
        {
            // Do not let locator shutdown fail
        }
    }

    private static void ShutdownLocatorService()
    {
        CheckLocatorClientId();
        var url = $"{Config.Settings.LocatorBaseUrl}/Locator/Shutdown/{Config.Settings.LocatorClientId}";
        HttpClient.GetStringAsync(url).Result.ToString();
    }

    /// <summary>
    /// An id is requested only when the settings have none. If the reply does not parse as a GUID,
    /// nothing is stored, and UpdateLocatorService then throws "No client id", which Update
    /// swallows.
    /// </summary>
    private static void CheckLocatorClientId()
    {
        if (Config.Settings.LocatorClientId != null)
        {
            return;
        }
        
        var url = $"{Config.Settings.LocatorBaseUrl}/Locator/GenerateClientId";
        var clientIdString = HttpClient.GetStringAsync(url).Result;

        if (Guid.TryParse(clientIdString, out var clientId))
        {
            Config.Settings.LocatorClientId = clientId;
            Config.SaveSettings();
        }
    }

    private static void UpdateLocatorService()
    {
        CheckLocatorClientId();

        var locatorDto = new LocatorDto
        {
            Id = Config.Settings.LocatorClientId ?? throw new Exception("No client id"),
            Description = GetComputerName(),
            ServerUrl = GetServerUri(),
            Version = VersionInfo.Get(),
            Cors = true
        };

        var updateUrl = $"{Config.Settings.LocatorBaseUrl}/api/locator/update";
        HttpClient.PostAsJsonAsync(updateUrl, locatorDto);

        // LiveUrl keeps the same URL that was sent to the locator.
        Config.Settings.LiveUrl = locatorDto.ServerUrl;
    }

    private static string GetComputerName()
    {
        return Environment.MachineName;
    }

    private static string GetServerUri()
    {
        var ip = GetLocalIp();
        // The "+" wildcard in the binding is replaced with the local IPv4 address, so the reported
        // URL can be reached from other machines.
        return Config.Settings.Binding.Replace("+", ip);
    }

    private static string GetLocalIp()
    {
        var output = "";
        using var socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.IP);
        // Connecting a UDP socket sends no packets. It only makes the OS pick a route and the
        // local address it would use. If no IP endpoint results, an empty string is returned.
        socket.Connect(Config.Settings.LocalIpProbeAddress, 53);
        if (socket.LocalEndPoint is System.Net.IPEndPoint endPoint)
        {
            output = endPoint.Address.ToString();
        }

        return output;
    }
}
