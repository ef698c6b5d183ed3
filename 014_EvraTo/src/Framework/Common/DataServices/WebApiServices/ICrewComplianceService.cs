/*
 * Declares asynchronous, cancellable reads of crew compliance data. These cover status lookups,
 * details for a planning request or a vessel, results and the last processed date by mobilisation
 * cell id, and a pre-processed summary by set id.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.CrewCompliance;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ICrewComplianceService
    {
        public Task<List<Lookup>> GetCrewComplianceStatus(CancellationToken token);
        public Task<ComplianceDetails> GetCrewComplianceDetails(CompliancePlanningRequest requestObj, CancellationToken token);
        /// <summary>
        /// Unlike the other members, this one takes the cancellation token first.
        /// </summary>
        public Task<ComplianceVessel> GetVesselCrewComplianceDetails(CancellationToken token, string vesselId);
        public Task<CrewComplianceResult> GetCrewComplianceDetailByMobilisationCellId(string cplId, CancellationToken token);
        /// <summary>
        /// The result is a nullable DateTime, so callers must handle a null value.
        /// </summary>
        public Task<DateTime?> GetComplianceLastProcessedDate(string cplId, CancellationToken token);
        public Task<CrewComplianceSummaryResponse> GetCrewCompliancePreProcessedSummary(string setId, CancellationToken token);
    }
}
