/*
 * Turns each statistics request into an HTTP POST against the current database's stats routes and
 * returns the server's response as an MCode. Every report kind has a blocking method and an Async
 * twin that send the same route and body. The only state is the connection passed to the
 * constructor, and all traffic goes through it. No path or query parameters are sent: the report
 * description is the whole request body. The {database} segment is not among the parameter names
 * given here, so its value is filled in by the connection, not by this class.
 */
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Utilities;
using LanvaLio.Services.Utilities;


namespace LanvaLio.Services.API
{
    /// <summary>
    /// This class is a service implementation for <c>IStatsService</c> interface.
    /// </summary>
    internal sealed class StatsService : IStatsService, IService
    {
        /// <summary>
        /// Shared by every method; the service holds no other state, so it does nothing beyond what
        /// this connection sends and returns.
        /// </summary>
        private readonly IConnection connection;

        #region Constructor
        /// <summary>
        /// Initialize a newly instance of <c>StatsService</c> class.
        /// </summary>
        public StatsService(IConnection pConnection)
        {
            connection = pConnection;
        }
        #endregion

        #region IStatsService methods
        /// <summary>
        /// Sends the authority-list usage description as the POST body; the two empty arrays mean
        /// no placeholder other than {database} in the route needs a value. Returns the MCode read
        /// from the response.
        /// </summary>
        public MCode ComputeAuthoryListUsageReport(MAuthorityListUsageReport pReportDescription)
        {
            return connection.SendPost<MCode>("/database/code({database})/stats/authoritylist/usagereport", new string[0], new IMessage[0], pReportDescription);
        }

        /// <summary>
        /// Same route and arguments as the blocking version; the task completes when the
        /// connection's asynchronous POST does, so any change to the route must be made in both.
        /// </summary>
        public Task<MCode> ComputeAuthoryListUsageReportAsync(MAuthorityListUsageReport pReportDescription)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/stats/authoritylist/usagereport", new string[0], new IMessage[0], pReportDescription);
        }

        public MCode ComputeThesaurusConceptUsageReport(MThesaurusConceptUsageReport pReportDescription)
        {
            return connection.SendPost<MCode>("/database/code({database})/stats/thesaurusconcept/usagereport", new string[0], new IMessage[0], pReportDescription);
        }

        public Task<MCode> ComputeThesaurusConceptUsageReportAsync(MThesaurusConceptUsageReport pReportDescription)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/stats/thesaurusconcept/usagereport", new string[0], new IMessage[0], pReportDescription);
        }

        /// <summary>
        /// Takes an MDCObjectProgressionUsageReport, unlike the monthly, yearly and average
        /// DC-object reports below, which take MDCObjectUsageReport; keep the types in line with
        /// the interface if either changes.
        /// </summary>
        public MCode ComputeDCObjectCreationReport(MDCObjectProgressionUsageReport pReportDescription)
        {
            return connection.SendPost<MCode>("/database/code({database})/stats/dcobject/creationreport", new string[0], new IMessage[0], pReportDescription);
        }

        public Task<MCode> ComputeDCObjectCreationReportAsync(MDCObjectProgressionUsageReport pReportDescription)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/stats/dcobject/creationreport", new string[0], new IMessage[0], pReportDescription);
        }

        /// <summary>
        /// The monthly, yearly, average daily and average monthly variants share one description
        /// type and differ only in the final route segment, so the segment alone selects the
        /// report.
        /// </summary>
        public MCode ComputeDCObjectMonthlyCreationReport(MDCObjectUsageReport pReportDescription)
        {
            return connection.SendPost<MCode>("/database/code({database})/stats/dcobject/monthlycreationreport", new string[0], new IMessage[0], pReportDescription);
        }

        public Task<MCode> ComputeDCObjectMonthlyCreationReportAsync(MDCObjectUsageReport pReportDescription)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/stats/dcobject/monthlycreationreport", new string[0], new IMessage[0], pReportDescription);
        }

        public MCode ComputeDCObjectYearlyCreationReport(MDCObjectUsageReport pReportDescription)
        {
            return connection.SendPost<MCode>("/database/code({database})/stats/dcobject/yearlycreationreport", new string[0], new IMessage[0], pReportDescription);
        }

        public Task<MCode> ComputeDCObjectYearlyCreationReportAsync(MDCObjectUsageReport pReportDescription)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/stats/dcobject/yearlycreationreport", new string[0], new IMessage[0], pReportDescription);
        }

        public MCode ComputeDCObjectAverageDailyCreationReport(MDCObjectUsageReport pReportDescription)
        {
            return connection.SendPost<MCode>("/database/code({database})/stats/dcobject/averagedailycreationreport", new string[0], new IMessage[0], pReportDescription);
        }

        public Task<MCode> ComputeDCObjectAverageDailyCreationReportAsync(MDCObjectUsageReport pReportDescription)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/stats/dcobject/averagedailycreationreport", new string[0], new IMessage[0], pReportDescription);
        }

        public MCode ComputeDCObjectAverageMonthlyCreationReport(MDCObjectUsageReport pReportDescription)
        {
            return connection.SendPost<MCode>("/database/code({database})/stats/dcobject/averagemonthlycreationreport", new string[0], new IMessage[0], pReportDescription);
        }

        public Task<MCode> ComputeDCObjectAverageMonthlyCreationReportAsync(MDCObjectUsageReport pReportDescription)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/stats/dcobject/averagemonthlycreationreport", new string[0], new IMessage[0], pReportDescription);
        }

        /// <summary>
        /// The task report route ends at /stats/task, with no usagereport or creationreport
        /// segment, unlike the other routes in this class.
        /// </summary>
        public MCode ComputeTaskReport(MTaskReport pReportDescription)
        {
            return connection.SendPost<MCode>("/database/code({database})/stats/task", new string[0], new IMessage[0], pReportDescription);
        }

        public Task<MCode> ComputeTaskReportAsync(MTaskReport pReportDescription)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/stats/task", new string[0], new IMessage[0], pReportDescription);
        }
        #endregion
    }
}
