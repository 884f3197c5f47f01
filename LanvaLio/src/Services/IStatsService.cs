/*
 * Declares the computation of usage and task reports, one method per report kind. Each method
 * takes its own description type and returns an MCode rather than the report content. That MCode
 * is the same type IReportService takes to read progress and to download a report. Every Compute
 * method has a Task-returning Async twin.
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
    /// <summary>Public methods of <c>StatsService</c>.</summary>
    public interface IStatsService : IService
    {
        MCode ComputeAuthoryListUsageReport(MAuthorityListUsageReport pReportDescription);
        Task<MCode> ComputeAuthoryListUsageReportAsync(MAuthorityListUsageReport pReportDescription);
        MCode ComputeThesaurusConceptUsageReport(MThesaurusConceptUsageReport pReportDescription);
        Task<MCode> ComputeThesaurusConceptUsageReportAsync(MThesaurusConceptUsageReport pReportDescription);
        /// <summary>
        /// Takes MDCObjectProgressionUsageReport. The monthly, yearly and both average variants
        /// below share MDCObjectUsageReport instead.
        /// </summary>
        MCode ComputeDCObjectCreationReport(MDCObjectProgressionUsageReport pReportDescription);
        Task<MCode> ComputeDCObjectCreationReportAsync(MDCObjectProgressionUsageReport pReportDescription);
        MCode ComputeDCObjectMonthlyCreationReport(MDCObjectUsageReport pReportDescription);
        Task<MCode> ComputeDCObjectMonthlyCreationReportAsync(MDCObjectUsageReport pReportDescription);
        MCode ComputeDCObjectYearlyCreationReport(MDCObjectUsageReport pReportDescription);
        Task<MCode> ComputeDCObjectYearlyCreationReportAsync(MDCObjectUsageReport pReportDescription);
        MCode ComputeDCObjectAverageDailyCreationReport(MDCObjectUsageReport pReportDescription);
        Task<MCode> ComputeDCObjectAverageDailyCreationReportAsync(MDCObjectUsageReport pReportDescription);
        MCode ComputeDCObjectAverageMonthlyCreationReport(MDCObjectUsageReport pReportDescription);
        Task<MCode> ComputeDCObjectAverageMonthlyCreationReportAsync(MDCObjectUsageReport pReportDescription);
        /// <summary>
        /// Takes MTaskReport and, like the other methods, returns an MCode rather than the report
        /// itself.
        /// </summary>
        MCode ComputeTaskReport(MTaskReport pReportDescription);
        Task<MCode> ComputeTaskReportAsync(MTaskReport pReportDescription);
    }
}
