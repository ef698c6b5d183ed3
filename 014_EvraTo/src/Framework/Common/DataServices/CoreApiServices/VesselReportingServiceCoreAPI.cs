/*
 * Client for vessel report exports. Each method posts its request object to a path under
 * "api/v1/VesselReport" through the inherited PostAsJSon helper and returns the helper's typed
 * result. The injecting constructor passes the logger, the security service and the
 * "VesselReportingServiceCoreAPI" app setting to the base; a missing key makes AppSettings return
 * null. No method catches exceptions, so failures from the helper propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Reporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Reporting;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Services;


namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class VesselReportingServiceCoreAPI : WebApiService, IVesselReportingServiceCoreAPI
    {
        public VesselReportingServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselReportingServiceCoreAPI"], true)
        {
        }
        public VesselReportingServiceCoreAPI()
        {
        }

        public async Task<VesselReport?> ExportVesselReport(VesselReportDetails reportDetails, CancellationToken token)
        {
            // For example, SubUrl plus "/ExportVesselReport" gives
            // "api/v1/VesselReport/ExportVesselReport".
            return await PostAsJSon<VesselReport?, VesselReportDetails>(SubUrl + "/ExportVesselReport", reportDetails, token);
        }

        public async Task<VesselReport?> ExportVesselReportForMerge(MergeReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<VesselReport?, MergeReportRequest>(SubUrl + "/ExportVesselReportForMerge", request, token);
        }

        public async Task<VesselReport?> ExportEngineLogbookDailyReport(ExportELBDailyReportRequest request, CancellationToken token)
        {
            // The engine logbook daily export posts to the same controller prefix and returns the
            // same VesselReport type as the other exports.
            return await PostAsJSon<VesselReport?, ExportELBDailyReportRequest>(SubUrl + "/ExportEngineLogbookDailyReport", request, token);
        }

        public async Task<List<ReportFileParameters>> GetReportFileParameterList(string fileName, CancellationToken token)
        {
            // The file name itself is the JSON body, not a query value or path segment. The result
            // is typed non-nullable, unlike the export methods.
            return await PostAsJSon<List<ReportFileParameters>, string>(SubUrl + "/GetReportFileParameterList", fileName, token);
        }
        /// <summary>
        /// Static initializers run before the field's first use, so declaring it after the methods
        /// does not matter. This SubUrl belongs to this class and is separate from the PMS client's
        /// field of the same name.
        /// </summary>
        private static string SubUrl = "api/v1/VesselReport";


    }
}
