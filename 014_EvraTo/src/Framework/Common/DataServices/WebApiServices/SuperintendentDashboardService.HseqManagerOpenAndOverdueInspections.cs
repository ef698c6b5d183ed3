
/*
 * Builds the superintendent dashboard's HSEQ manager drill-down queries for open inspections,
 * overdue inspections and outstanding findings, each limited to one inspection category or
 * covering all of them. Every method turns two enum members into integer codes, then makes one GET
 * against a seven-segment route under /api/v2/inspections/hseq. The segments hold the caller's
 * type id, the two codes, the three nullable management flags and the identifier, in placeholder
 * order. The methods keep no fields and share only the route templates and the Get call, so no
 * call order is required. The typed result list is returned as IEnumerable<object>.
 */
using EvraTo.Contracts.DtoClasses;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using InspectionsDueSummary = EvraTo.Contracts.Custom.Inspections.InspectionsDueSummary;
using InspectionsSummary = EvraTo.DataServices.Shared.Contracts.Vessel.InspectionsSummary;
using EvraTo.Contracts.Enums.HseqManager;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SuperintendentDashboardService : WebApiService, ISuperintendentDashboardService
    {
        /// <summary>
        /// Open-inspection query for internal audits. The caller's five arguments pass through
        /// unchanged; the method fixes only the two codes between them.
        /// </summary>
        public async Task<IEnumerable<object>> GetInternalAuditOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            // The detail code is looked up through EnumsHelper on every call, not cached.
            // Convert.ToInt32 turns the returned key value into the int placed in segment {1}.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Open));
            // Segment {2} carries the category. This enum member is the only difference between
            // the open-inspection methods.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.InternalAudits));

            // Argument order matters because the arguments fill {0} to {6} by position: typeId,
            // detailType, inspectionType, the entering, left and leaving flags, then identifier.
            // Moving one shifts every later segment. The body is read as a list of the
            // Vessel-contract InspectionsSummary.
            return await Get<List<InspectionsSummary>>("/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Same open-inspection request as the internal-audit version, with the external-audits
        /// category in segment {2}.
        /// </summary>
        public async Task<IEnumerable<object>> GetExternalAuditOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Open));
            // Only this line differs from the internal-audit method; the route and result type
            // stay the same.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.ExternalAudits));

            // Same positional route and InspectionsSummary list as every open-inspection query
            // here.
            return await Get<List<InspectionsSummary>>("/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Open-inspection request for the flag category. The rest of the URL is built exactly as
        /// in the audit methods.
        /// </summary>
        public async Task<IEnumerable<object>> GetFlagOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Open));
            // FlagInspections supplies the segment {2} code; the Open detail code above is shared
            // with its neighbours.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.FlagInspections));

            return await Get<List<InspectionsSummary>>("/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Open-inspection request for the environmental category.
        /// </summary>
        public async Task<IEnumerable<object>> GetEnvironmentalOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Open));
            // EnvironmentalInspections is resolved through the same EnumsHelper lookup and int
            // conversion as the other categories.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.EnvironmentalInspections));

            return await Get<List<InspectionsSummary>>("/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Open-inspection request for the navigation category.
        /// </summary>
        public async Task<IEnumerable<object>> GetNavigationOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Open));
            // NavigationInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.NavigationInspections));

            return await Get<List<InspectionsSummary>>("/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Open-inspection request for the PSC category.
        /// </summary>
        public async Task<IEnumerable<object>> GetPscOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Open));
            // PscInspections fills segment {2}; all other segments come straight from the caller.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.PscInspections));

            return await Get<List<InspectionsSummary>>("/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Open-inspection request for the OMV category.
        /// </summary>
        public async Task<IEnumerable<object>> GetOmvOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Open));
            // OmvInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.OmvInspections));

            return await Get<List<InspectionsSummary>>("/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Open-inspection request for the CDI category.
        /// </summary>
        public async Task<IEnumerable<object>> GetCdiOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Open));
            // CdiInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CdiInspections));

            return await Get<List<InspectionsSummary>>("/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Open-inspection request for the COC category, the last of the open-inspection family.
        /// </summary>
        public async Task<IEnumerable<object>> GetCocOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Open));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CocInspections));

            // Like every open-inspection query, this returns InspectionsSummary items typed as
            // IEnumerable<object>, so callers must cast to reach the fields.
            return await Get<List<InspectionsSummary>>("/api/v2/inspections/hseq/openInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query across all categories. It sends InspectionType.None in segment {2} in
        /// place of a single category, as the all-findings query further down does.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            // The Overdue code goes in segment {1} even though the route name already says
            // overdue. The two have to change together, or the URL will ask for one kind while
            // naming the other.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            // None is the across-all-categories value for overdue and finding queries in this
            // file.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.None));

            // The body is read as InspectionsDueSummary, the alias from the Custom.Inspections
            // contracts, so overdue rows have a different shape from open-inspection rows.
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query for internal audits. It matches the all-categories version except for the
        /// category code.
        /// </summary>
        public async Task<IEnumerable<object>> GetInternalAuditOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            // InternalAudits narrows the overdue list to one category.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.InternalAudits));

            // Same route and InspectionsDueSummary result as the other overdue methods; only
            // segment {2} differs.
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query for external audits.
        /// </summary>
        public async Task<IEnumerable<object>> GetExternalAuditOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            // ExternalAudits fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.ExternalAudits));

            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query for the flag category.
        /// </summary>
        public async Task<IEnumerable<object>> GetFlagOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            // FlagInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.FlagInspections));

            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query for the environmental category.
        /// </summary>
        public async Task<IEnumerable<object>> GetEnvironmentalOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            // EnvironmentalInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.EnvironmentalInspections));

            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query for the navigation category.
        /// </summary>
        public async Task<IEnumerable<object>> GetNavigationOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            // NavigationInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.NavigationInspections));

            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query for the PSC category.
        /// </summary>
        public async Task<IEnumerable<object>> GetPscOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            // PscInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.PscInspections));

            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query for the OMV category.
        /// </summary>
        public async Task<IEnumerable<object>> GetOmvOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            // OmvInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.OmvInspections));

            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query for the CDI category.
        /// </summary>
        public async Task<IEnumerable<object>> GetCdiOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            // CdiInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CdiInspections));

            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Overdue query for the COC category, the last of the overdue family.
        /// </summary>
        public async Task<IEnumerable<object>> GetCocOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Overdue));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CocInspections));

            // Returns the same InspectionsDueSummary shape as the other overdue queries.
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdueInspectionDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Finding queries switch to the Finding detail code and the openFindingDetail route. This
        /// one sends None as the category so that it covers every inspection type.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            // Finding is the segment {1} code shared by all the finding methods below.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Finding));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.None));

            // The result type is FindingSummary, which has no alias here and is resolved through
            // the imported namespaces. Finding rows differ from both inspection summary shapes.
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Finding query for internal audits.
        /// </summary>
        public async Task<IEnumerable<object>> GetInternalAuditOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Finding));
            // InternalAudits fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.InternalAudits));

            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Finding query for external audits.
        /// </summary>
        public async Task<IEnumerable<object>> GetExternalAuditOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Finding));
            // ExternalAudits fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.ExternalAudits));

            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Finding query for the flag category.
        /// </summary>
        public async Task<IEnumerable<object>> GetFlagOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Finding));
            // FlagInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.FlagInspections));

            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Finding query for the environmental category.
        /// </summary>
        public async Task<IEnumerable<object>> GetEnvironmentalOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Finding));
            // EnvironmentalInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.EnvironmentalInspections));

            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Finding query for the navigation category.
        /// </summary>
        public async Task<IEnumerable<object>> GetNavigationOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Finding));
            // NavigationInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.NavigationInspections));

            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Finding query for the PSC category.
        /// </summary>
        public async Task<IEnumerable<object>> GetPscOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Finding));
            // PscInspections fills segment {2}.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.PscInspections));

            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Finding query for the OMV category, the last method in this part of the class.
        /// </summary>
        public async Task<IEnumerable<object>> GetOmvOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Finding));
            // OmvInspections fills segment {2}; the Finding code and route are the same as in the
            // other finding methods.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.OmvInspections));

            // Same seven positional segments as every route in this file, returned as a list of
            // FindingSummary.
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/openFindingDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
    }
}
