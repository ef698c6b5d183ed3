/*
 * Wraps a crew compliance web API: each method makes one GET or POST through the inherited
 * WebApiService helpers and returns the deserialized response. Identifiers are appended to the
 * route path, and cancellation tokens pass straight through to the helpers.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class CrewComplianceService : WebApiService, ICrewComplianceService
    {
        /// <summary>
        /// Reads the base address from the CrewComplianceApi app setting; a missing key yields null
        /// from AppSettings, and that null reaches the base constructor.
        /// </summary>
        public CrewComplianceService(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewComplianceApi"], true)
        {
        }

        /// <summary>
        /// Relies on WebApiService's parameterless constructor, so no configured address is
        /// supplied here.
        /// </summary>
        public CrewComplianceService()
        {
        }

        public async Task<List<Lookup>> GetCrewComplianceStatus(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"/api/compliance/statusTypes");
        }

        public async Task<ComplianceDetails> GetCrewComplianceDetails(CompliancePlanningRequest requestObj, CancellationToken token)
        {
            // The only POST here: the request object goes in the JSON body, not the path.
            return await PostAsJSon<ComplianceDetails, CompliancePlanningRequest>("api/compliance/planning/outcomes/",
                requestObj, token, false);
        }

        public async Task<ComplianceVessel> GetVesselCrewComplianceDetails(CancellationToken token, string vesselId)
        {
            // For example, vesselId "V12" gives api/compliance/assigned/outcomes/V12.
            return await Get<ComplianceVessel>(token, $"api/compliance/assigned/outcomes/" + vesselId);
        }

        public async Task<CrewComplianceResult> GetCrewComplianceDetailByMobilisationCellId(string cplId, CancellationToken token)
        {
            return await Get<CrewComplianceResult>(token, $"api/compliance/assigned/NonComplianceDetails/" + cplId);
        }

        public async Task<CrewComplianceSummaryResponse> GetCrewCompliancePreProcessedSummary(string setId, CancellationToken token)
        {
            return await Get<CrewComplianceSummaryResponse>(token, $"api/compliance/assigned/CrewCompliancePreProcessedSummary/" + setId);
        }

        public async Task<DateTime?> GetComplianceLastProcessedDate(string cplId, CancellationToken token)
        {
            // Declared as DateTime?, so callers must handle a null result.
            return await Get<DateTime?>(token, $"api/compliance/assigned/LastProcessedDate/" + cplId);
        }
    }
}
