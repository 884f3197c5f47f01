/*
 * Rescan reprocesses one existing file. It ignores a blank path and stops if the project does not
 * compile. Otherwise it switches to navigator view, records the rescan start time, marks scanning
 * as active and hands the file to Process with the rescanning flag set.
 */
using IPSx.Api;
using IPSxApi;
using IPSxAttachment;
using IPSxControls;
using IPSxCore;
using IPSxCore.Exceptions;
using IPSxDesigner;
using IPSxPlugin;
using IPSxServiceApi;
using Microsoft.Win32;
using System;
using System.CodeDom.Compiler;
using System.Device;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing.Imaging;
using WPFLocalizeExtension.Engine;
using System.Net.NetworkInformation;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;


namespace IPSxRibbon
{
    partial class MainWindow
    {
        private void Rescan(string file)
        {
            IPSxCore.SystemVariables.ShowLogsForced = false;
            if (string.IsNullOrWhiteSpace(file)) return;
            if (!this.Compile())
                return;
            SetState(MainWindowState.Navigator);
            _startRescan = DateTime.UtcNow;
            IsScanning = true;
            this.Process(file, true/*isRescanning*/);
        }
    }
}
