/*
 * Provides the shared setup for the display service tests. Loopback ports are found by binding
 * port 0, settings are built in memory on fresh ports and a fresh temp root and installed in
 * Config.Settings, and conditions are polled until they hold or a time limit fails the test.
 * RecordingClient implements the hub client interface by queueing each call with its method name
 * and argument, so tests can read back what the server sent. Parallel test runs are turned off for
 * the assembly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Common.Models;
using Ability.CustomerDisplay.Models;
using Ability.CustomerDisplay.Service.Models;
using Xunit;

// The display service, its hub connections and Config.Settings are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ability.CustomerDisplay.Service.Tests
{
    internal static class TestSetup
    {
        public static string FreePrefix()
        {
            // Port 0 lets the operating system pick an unused port. The listener is stopped at
            // once so the caller can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return $"http://127.0.0.1:{port}/";
        }

        /// <summary>
        /// Settings in memory only, pointing at this machine; a client id is set so nothing saves
        /// them to the settings file.
        /// </summary>
        public static ConfigSettings Settings(string cloudPrefix)
        {
            // Binding drops the trailing slash so paths such as "/" can be appended directly. The
            // root folder name carries a new GUID, so each fixture writes into its own empty
            // folder.
            var settings = new ConfigSettings { Binding = FreePrefix().TrimEnd('/'), LocatorBaseUrl = cloudPrefix, LocatorClientId = Guid.NewGuid(), LocalIpProbeAddress = "127.0.0.1", RootPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cds-" + Guid.NewGuid().ToString("N")), Template = "index.html" };
            // Display options are filled with their defaults in place on the new settings object.
            settings.DisplaySettings.Defaults();
            // Installed globally here, so CustomerDisplayService.Run, called afterwards by the
            // fixture, reads these values.
            Config.Settings = settings;
            return settings;
        }

        /// <summary>
        /// Checks the condition every 50 ms. The time limit is tested only after a failed check, so
        /// a condition that holds on the first call returns at once. With the default of 10000 ms
        /// the assertion fails the test once ten seconds have passed without success.
        /// </summary>
        public static void Eventually(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "condition not met in time");
                Thread.Sleep(50);
            }
        }
    }

    /// <summary>
    /// A display screen in process: records every call the server makes on it.
    /// </summary>
    public class RecordingClient : ICustomerDisplayHubClient
    {
        /// <summary>
        /// A concurrent queue keeps calls in arrival order and allows enqueuing from any thread.
        /// </summary>
        public ConcurrentQueue<(string Method, object Value)> Calls { get; } = new ConcurrentQueue<(string, object)>();

        /// <summary>
        /// Returns the recorded arguments of one method in call order. The query is lazy, so it
        /// reflects the calls made up to the moment it is enumerated.
        /// </summary>
        public IEnumerable<object> Values(string method) => Calls.Where(c => c.Method == method).Select(c => c.Value);

        public void SendMessage(string message) => Calls.Enqueue((nameof(SendMessage), message));
        public void SetConfig(DisplaySettings settings) => Calls.Enqueue((nameof(SetConfig), settings));
        public void SetState(string state) => Calls.Enqueue((nameof(SetState), state));
        public void SetReceipt(ReceiptDto receipt) => Calls.Enqueue((nameof(SetReceipt), receipt));
        public void SetTender(ReceiptTender tender) => Calls.Enqueue((nameof(SetTender), tender));
        public void SetCustomer(CustomerModel customer) => Calls.Enqueue((nameof(SetCustomer), customer));
        public void TotalCustomer(TotalCustomerMessage message) => Calls.Enqueue((nameof(TotalCustomer), message));
        public void DialogResult(DialogResult result) => Calls.Enqueue((nameof(DialogResult), result));
        /// <summary>
        /// HideDialog takes no argument, so null is recorded as its value.
        /// </summary>
        public void HideDialog() => Calls.Enqueue((nameof(HideDialog), null));
        public void Scale(ScaleMessage message) => Calls.Enqueue((nameof(Scale), message));
        public void ScaleConfig(ScaleConfigMessage config) => Calls.Enqueue((nameof(ScaleConfig), config));
        public void SetPayment(string paymentMethod) => Calls.Enqueue((nameof(SetPayment), paymentMethod));
        public void ShowDialog(DialogMessage message) => Calls.Enqueue((nameof(ShowDialog), message));
    }
}
