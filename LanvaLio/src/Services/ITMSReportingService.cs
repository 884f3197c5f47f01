/*
 * Declares two reporting operations with no MCode key: LoadStatus returns an
 * MTMSReportingServiceInfo, and TriggerReport takes an MTMSReportingRequest and returns nothing.
 * Both have Task-returning Async twins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services
{
    /// <summary>Public methods of <c>TMSReportingService</c>.</summary>
    public interface ITMSReportingService : IService
    {
        MTMSReportingServiceInfo LoadStatus();
        Task<MTMSReportingServiceInfo> LoadStatusAsync();
        void TriggerReport(MTMSReportingRequest pParams);
        Task TriggerReportAsync(MTMSReportingRequest pParams);
    }
}
