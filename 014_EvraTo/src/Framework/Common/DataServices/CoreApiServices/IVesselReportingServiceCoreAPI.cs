/*
 * Declares an asynchronous contract for producing vessel reports. Three export methods each return
 * a VesselReport from a different request type, and one method lists the ReportFileParameters for
 * a file name. Every call takes a CancellationToken.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Reporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Reporting;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IVesselReportingServiceCoreAPI
    {
        Task<VesselReport> ExportVesselReport(VesselReportDetails reportDetails, CancellationToken token);
        Task<VesselReport> ExportVesselReportForMerge(MergeReportRequest request, CancellationToken token);
        Task<VesselReport> ExportEngineLogbookDailyReport(ExportELBDailyReportRequest request, CancellationToken token);
        Task<List<ReportFileParameters>> GetReportFileParameterList(string fileName, CancellationToken token);
    }
}
