/*
 * Root configuration object serialized to the settings file, grouping binding, content paths,
 * locator, email, receipt, display and signature-tender options.
 */
using System;
using System.Collections.Generic;

namespace Ability.CustomerDisplay.Common
{
    public class ConfigSettings
    {
        public ConfigSettings()
        {
            // Created here so Config.DefaultSettings can call DisplaySettings.Defaults on a new
            // instance without a null check.
            DisplaySettings = new DisplaySettings();
        }

        /// <summary>
        /// Fills in only blank or missing values, so it can run on partly filled settings; Template
        /// is the exception and is always reset to index.html.
        /// </summary>
        public void Defaults()
        {
            if (string.IsNullOrWhiteSpace(Binding))
                Binding = "http://+:22454";

            if (string.IsNullOrWhiteSpace(RootPath))
                RootPath = Config.GetDirectory("html").FullName;
            Template = "index.html";

            if (string.IsNullOrWhiteSpace(LocatorBaseUrl))
                LocatorBaseUrl = "https://cds.example/";

            // Once Defaults runs, an empty list is replaced just as a null one is.
            if (SignatureTenders == null || SignatureTenders.Count == 0)
                SignatureTenders = new List<string> { "CreditCard", "Account" };
        }

        public string Binding { get; set; }
        public string RootPath { get; set; }
        public string Template { get; set; }

        public Guid? LocatorClientId { get; set; }
        public string LocatorBaseUrl { get; set; }
        public string LiveUrl { get; set; }

        /// <summary>
        /// Where the locator points its UDP socket (no packet is sent) to learn this machine's address.
        /// </summary>
        public string LocalIpProbeAddress { get; set; } = "8.8.8.8";

        public ConfigEmail Email { get; set; } = new ConfigEmail();

        public bool ReceiptIncludeIdentifier { get; set; }

        public DisplaySettings DisplaySettings { get; set; }

        public List<string> SignatureTenders { get; set; }
    }
}
