/*
 * Routes each compliance query either to the newer ComplianceAPI or to the older CrewCompliance
 * and CrewingDataserviceAPI services, depending on a global setting that UseNewApiAsync reads on
 * first use and caches for the life of the process. Each public Async method asks UseNewApiAsync,
 * after any input check, and forwards to a private old or new wrapper. The wrappers turn an
 * OperationCanceledException into a null result, and any other exception reaches the caller. On
 * the new path, GetCrewComplianceDetailsAsync also adds baseline rows when
 * GetViewBaselinePermissions allows it, and maps both sets into ComplianceDetailForCrew. All
 * callers share the static state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Common.Helpers
{
    public static class ComplianceApiRouter
    {
        /// <summary>
        /// Cached baseline-view permission. It is set only when the permission lookup returns a
        /// non-empty list, so an empty or cancelled lookup leaves it null and the next call asks
        /// again.
        /// </summary>
        private static bool? _hasViewBaseLinePermission;
        /// <summary>
        /// Resolved from the service locator during type initialization, so the locator must be
        /// configured before any member of this class is first touched. Every old and new wrapper
        /// goes through this instance.
        /// </summary>
        private static readonly IViewModelService _vmService = ServiceLocator.Current.GetInstance<IViewModelService>();
        /// <summary>
        /// Null until a lookup completes without cancellation. Once set it is never cleared, so a
        /// changed setting takes effect only in a new process.
        /// </summary>
        private static bool? _useNewApi;

        #region Helper method

        /// <summary>
        /// Resolves once and caches the result, including false. A missing key or an unparsable
        /// value settles on false, and that false is cached too. A cancelled lookup returns false
        /// without caching, so the next call queries the setting again. With no lock,
        /// concurrent first callers may each query the setting, but they all write the same kind of
        /// value.
        /// </summary>
        public static async Task<bool> UseNewApiAsync(CancellationToken token)
        {
            if (_useNewApi.HasValue)
                return _useNewApi.Value;

            Dictionary<string, string> settings = null;
            bool useNew = false;

            try
            {
                // Only cancellation is caught here; any other exception from the settings call
                // propagates and leaves the cache unset.
                settings = await _vmService.DataService.CrewingDataserviceAPI
                    .GetGlobalSettingsInKeyValuePair(new List<string> { "GBL_Crew_LoadNewCompliance" }, token);
            }
            catch (OperationCanceledException)
            {
                // Swallow; caller may have disposed vmService and passed a cancelled token
                return false;
            }

            if (settings != null)
            {
                string value = settings.TryGetValueCustom("GBL_Crew_LoadNewCompliance");
                // bool.TryParse accepts only true or false text, ignoring case and surrounding
                // whitespace, so a value such as 1 or yes fails and keeps useNew false.
                bool.TryParse(value, out useNew);
            }

            _useNewApi = useNew;
            return _useNewApi.Value;
        }

        public static async Task<DateTime?> GetComplianceLastProcessedDateAsync(string identifier, CancellationToken token)
        {
            // The new service takes no identifier, so on this path a blank identifier still yields
            // a date. Only the old path below requires one.
            if (await UseNewApiAsync(token))
            {
                return await GetComplianceLastProcessedDate(token);
            }

            if (string.IsNullOrWhiteSpace(identifier))
                return null;

            return await GetOldComplianceLastProcessedDate(identifier, token);
        }

        public static async Task<CrewComplianceResult> GetCrewComplianceDetailsAsync(string identifier, CancellationToken token)
        {
            // A blank identifier returns null before the setting is read, whichever path would
            // have been taken.
            if (string.IsNullOrWhiteSpace(identifier))
                return null;

            // When the new API is off, the old service's result is returned directly, with no
            // permission check or baseline merge.
            if (!await UseNewApiAsync(token))
            {
                return await GetOldCrewComplianceDetails(identifier, token);
            }

            var response = await GetCrewComplianceDetails(identifier, token);
            List<CrewComplianceDetail> baselineResponse = null;

            // Without the view-baseline permission, only current compliance rows are returned.
            if (await GetViewBaselinePermissions(token))
            {
                baselineResponse = await GetCrewBaselineComplianceDetails(identifier, token);
            }

        
            // Current rows come first, then baseline rows. A null from either call, including a
            // cancelled one, simply adds nothing.
            var combined = new List<ComplianceDetailForCrew>();

            if (response != null && response.Any())
            {
                combined.AddRange(
                    response.Select(x => MapCompliance(x, includeDocumentStatus: false)).ToList()
                );
            }

            // Only baseline rows carry DocumentStatus; current rows leave it at its default.
            if (baselineResponse != null && baselineResponse.Any())
            {
                combined.AddRange(
                    baselineResponse.Select(x => MapCompliance(x, includeDocumentStatus: true)).ToList()
                );
            }

            // An empty combined list becomes null rather than an empty result, so callers see null
            // both for no data and for a blank identifier.
            return combined.Any() ? new CrewComplianceResult { Result = combined } : null;
        }

        /// <summary>
        /// Returns true only when the Crew control permissions contain the fixed control id with
        /// Permission set. A non-empty list caches the answer, including false; a null, empty or
        /// cancelled lookup returns false without caching. IDataService is resolved from the
        /// locator on each uncached call instead of using _vmService.
        /// </summary>
        public static async Task<bool> GetViewBaselinePermissions(CancellationToken token)
        {
            if (_hasViewBaseLinePermission.HasValue)
                return _hasViewBaseLinePermission.Value;
            List<ControlPermission> permissions = null;
            try
            {
                // A cancellation is swallowed, so permissions stays null and the method falls
                // through to return false.
                permissions = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Crew", token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
            }
            if (permissions != null && permissions.Any())
            {
                // Upper-casing the id text makes the match independent of the case that ToString
                // produces, since the literal is upper case.
                _hasViewBaseLinePermission = permissions.Any(x => x.ControlId.ToString().ToUpper() == "162EA86F-D598-4A84-990B-B9BDE7EFBF44" && x.Permission);

            }
            return _hasViewBaseLinePermission ?? false;
        }

        /// <summary>
        /// Copies a detail row field by field into ComplianceDetailForCrew, converting nullable
        /// values to the target's types. DocumentStatus is copied only when includeDocumentStatus
        /// is true.
        /// </summary>
        private static ComplianceDetailForCrew MapCompliance(CrewComplianceDetail x, bool includeDocumentStatus)
        {
            // Mandatory becomes 1 only for true, and both false and null become 0.
            // GracePeriodValue stays null or is cast to int, whatever GracePeriodUnit holds.
            var i = new ComplianceDetailForCrew
            {
                CrwId = x.CrwId,
                CrwPid = x.CrwPid,
                CrwFirstName = x.CrwFirstName,
                CrwMiddleName = x.CrwMiddleName,
                CrwSurName = x.CrwSurName,
                Status = x.Status,
                StatusDescription = x.StatusDescription,
                VesId = x.VesId,
                VesselName = x.VesselName,
                Owner = x.Owner,
                SasId = x.SasId,
                SetId = x.SetId,
                SetStartDate = x.SetStartDate,
                SetEndDate = x.SetEndDate,
                RankId = x.RankId,
                RankDescription = x.RankDescription,
                PlanningCell = x.PlanningCell,
                MobilisationCell = x.MobilisationCell,
                Resp_for_Mobilisation = x.RespForMobilisation,
                DocumentId = x.DocumentId,
                DocumentName = x.DocumentName,
                Template = x.Template,
                Requirement = x.Requirement,
                Mandatory = x.Mandatory == true ? 1 : 0,
                Notes = x.Notes,
                Country = x.Country,
                Issued = x.Issued,
                Expiry = x.Expiry,
                SignOnStatus = x.SignOnStatus,
                SignOffStatus = x.SignOffStatus,
                GracePeriodWeeks = x.GracePeriodValue == null ? (int?)null : (int)x.GracePeriodValue,
                GracePeriodUnit = x.GracePeriodUnit
            };

            // Null lock, statutory and waiver flags default to false.
            i.IsCrewLock = x.IsCrewLock ?? false;
            i.IsStatutory = x.IsStatutory ?? false;
            i.IsAllowWaiver = x.IsAllowWaiver ?? false;
            var r = i;
            if (includeDocumentStatus)
            {
                r.DocumentStatus = x.DocumentStatus;
            }
            return r;
        }

        #endregion
        #region **Compliance Types**

        /// <summary>
        /// A blank serviceId returns null before the setting is read.
        /// </summary>
        public static async Task<CrewComplianceSummaryResponse> GetComplianceSummaryAsync(string serviceId, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(serviceId))
                return null;

            if (await UseNewApiAsync(token))
            {
                return await GetComplianceSummary(serviceId, token);
            }

            return await GetOldComplianceSummary(serviceId, token);
        }

        /// <summary>
        /// A null request returns null without reading the setting.
        /// </summary>
        public static async Task<ComplianceDetails> GetComplianceDetailsAsync(CompliancePlanningRequest request, CancellationToken token)
        {
            if (request == null)
                return null;

            if (await UseNewApiAsync(token))
            {
                var response = await GetComplianceDetails(request, token);

                return response;
            }

            return await GetOldComplianceDetails(request, token);
        }
        #endregion

        /// <summary>
        /// The return type is object because the two branches return different lists,
        /// List&lt;RuleMasterResponse&gt; on the new path and List&lt;ComplianceLookup&gt; on the
        /// old one, so callers must check the runtime type. The old path ignores id and inverts the
        /// flag: includeInactive false asks for active lookups only.
        /// </summary>
        public static async Task<object> GetActiveRulesAsync(
        int? id,
        bool includeInactive,
        CancellationToken token)
        {
            if (await UseNewApiAsync(token))
            {
                return await GetActiveRules(id, includeInactive, token);
            }

            return await GetCrewMatrixComplianceLookups(!includeInactive, token);
        }
        /// <summary>
        /// There is no input check; either branch receives the request as given.
        /// </summary>
        public static async Task<List<CrewRecruitmentComplianceDocumentDetail>> GetCrewRecruitmentComplianceDocumentDetailsAsync(
    CrewRecruitmentComplianceDocumentDetailRequest request,
    CancellationToken token)
        {
            if (await UseNewApiAsync(token))
            {
                return await GetNewCrewRecruitmentComplianceDocumentDetails(request, token);
            }

            return await GetCrewRecruitmentComplianceDocumentDetails(request, token);
        }

        /// <summary>
        /// vesselId is passed through unchecked, even when it is null or blank.
        /// </summary>
        public static async Task<List<string>> GetExcludedRankIdsByVesIdAsync(
    string vesselId,
    CancellationToken token)
        {
            if (await UseNewApiAsync(token))
            {
                return await GetNewExcludedRankIdsByVesId(vesselId, token);
            }
            return await GetExcludedRankIdsByVesId(vesselId, token);
        }

        #region Old Compliance code
        private static async Task<DateTime?> GetOldComplianceLastProcessedDate(string identifier, CancellationToken token)
        {
            DateTime? result = null;
            try
            {
                result = await _vmService.DataService.CrewCompliance.GetComplianceLastProcessedDate(identifier, token);
            }
            catch (OperationCanceledException)
            {
                // Honor the cancellation; return null because no data is available.
                return result;
            }
            // Null and default(DateTime) come back unchanged. Any other value goes through
            // ToUniversalTime, which treats a Local or Unspecified value as local time and leaves
            // a Utc value as it is.
            return result == null || result == default(DateTime) ? result : result.Value.ToUniversalTime();
        }
        /// <summary>
        /// Returns the old service's result as it is, with no mapping or merging.
        /// </summary>
        private static async Task<CrewComplianceResult> GetOldCrewComplianceDetails(string identifier, CancellationToken token)
        {
            try
            {
                return await _vmService.DataService.CrewCompliance.GetCrewComplianceDetailByMobilisationCellId(identifier, token);
            }
            catch (OperationCanceledException)
            {
                // Honor the cancellation; return null because no data is available.
                return null;
            }
        }
        private static async Task<CrewComplianceSummaryResponse> GetOldComplianceSummary(string serviceId, CancellationToken token)
        {
            CrewComplianceSummaryResponse complianceCount = null;

            try
            {
                complianceCount = await _vmService.DataService.CrewCompliance.GetCrewCompliancePreProcessedSummary(serviceId, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
            }

            return complianceCount;
        }


        private static async Task<ComplianceDetails> GetOldComplianceDetails(CompliancePlanningRequest request, CancellationToken token)
        {
            try
            {
                return await _vmService.DataService.CrewCompliance.GetCrewComplianceDetails(request, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
                return null;
            }
        }

        /// <summary>
        /// isFetchOnlyActive arrives already inverted from includeInactive by GetActiveRulesAsync.
        /// </summary>
        private static async Task<List<ComplianceLookup>> GetCrewMatrixComplianceLookups(bool isFetchOnlyActive, CancellationToken token)
        {
            List<ComplianceLookup> response = null;
            try
            {
                response = await _vmService.DataService.CrewingDataserviceAPI.GetCrewMatrixComplianceLookups(isFetchOnlyActive, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
                return response;
            }

            return response;
        }

        private static async Task<List<CrewRecruitmentComplianceDocumentDetail>> GetCrewRecruitmentComplianceDocumentDetails(CrewRecruitmentComplianceDocumentDetailRequest request, CancellationToken token)
        {
            List<CrewRecruitmentComplianceDocumentDetail> response = null;
            try
            {
                response = await _vmService.DataService.CrewingDataserviceAPI.GetCrewRecruitmentComplianceDocumentDetails(request, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
            }

            return response;
        }

        private static async Task<List<string>> GetExcludedRankIdsByVesId(string vesselId, CancellationToken token)
        {
            List<string> response = null;
            try
            {
                response = await _vmService.DataService.CrewingDataserviceAPI.GetExcludedRankIdsByVesId(vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
            }

            return response;
        }
        #endregion Old Compliance code
        #region New Compliance code 
        /// <summary>
        /// Unlike the old path, this call takes no identifier; the date gets the same UTC handling
        /// as in GetOldComplianceLastProcessedDate.
        /// </summary>
        private static async Task<DateTime?> GetComplianceLastProcessedDate(CancellationToken token)
        {
            DateTime? result = null;
            try
            {
                result = await _vmService.DataService.ComplianceAPI.GetComplianceLastProcessedDate(token);
            }
            catch (OperationCanceledException)
            {
                // Honor the cancellation; return null as no data is available.
                return result;
            }
            return result == null || result == default(DateTime) ? result : result.Value.ToUniversalTime();
        }

        /// <summary>
        /// Returns the raw current rows; GetCrewComplianceDetailsAsync does the mapping and the
        /// merge with baseline rows.
        /// </summary>
        private static async Task<List<CrewComplianceDetail>> GetCrewComplianceDetails(string identifier, CancellationToken token)
        {
            try
            {
                return await _vmService.DataService.ComplianceAPI.GetCrewComplianceDetails(identifier, token);
            }
            catch (OperationCanceledException)
            {
                // Honor the cancellation; return null as no data is available.
                return null;
            }
        }

        /// <summary>
        /// Called only when GetViewBaselinePermissions allows it.
        /// </summary>
        private static async Task<List<CrewComplianceDetail>> GetCrewBaselineComplianceDetails(string identifier, CancellationToken token)
        {
            try
            {
                return await _vmService.DataService.ComplianceAPI.GetCrewBaselineComplianceDetails(identifier, token);
            }
            catch (OperationCanceledException)
            {
                // Honor the cancellation; return null as no data is available.
                return null;
            }
        }

        private static async Task<CrewComplianceSummaryResponse> GetComplianceSummary(string serviceId, CancellationToken token)
        {
            CrewComplianceSummaryResponse complianceCount = null;

            try
            {
                complianceCount = await _vmService.DataService.ComplianceAPI.GetComplianceSummary(serviceId, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
            }

            return complianceCount;
        }

        /// <summary>
        /// Uses the request-taking overload of ComplianceAPI.GetCrewComplianceDetails, not the
        /// identifier-taking call used for crew rows.
        /// </summary>
        private static async Task<ComplianceDetails> GetComplianceDetails(CompliancePlanningRequest request, CancellationToken token)
        {
            try
            {
                return await _vmService.DataService.ComplianceAPI.GetCrewComplianceDetails(request, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
                return null;
            }
        }

        /// <summary>
        /// includeInactive is nullable here but always receives a value from GetActiveRulesAsync;
        /// id may be null and is passed on unchanged.
        /// </summary>
        private static async Task<List<RuleMasterResponse>> GetActiveRules(
        int? id,
         bool? includeInactive,
        CancellationToken token)
        {
            List<RuleMasterResponse> response = null;

            try
            {
                response = await _vmService.DataService.ComplianceAPI.GetActiveRules(id, includeInactive, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
                return response;
            }

            return response;
        }

        /// <summary>
        /// This wrapper calls the same CrewingDataserviceAPI method with the same request as the
        /// old-path wrapper, so this query's result does not depend on the setting.
        /// </summary>
        private static async Task<List<CrewRecruitmentComplianceDocumentDetail>> GetNewCrewRecruitmentComplianceDocumentDetails(CrewRecruitmentComplianceDocumentDetailRequest request, CancellationToken token)
        {
            List<CrewRecruitmentComplianceDocumentDetail> response = null;
            try
            {
                response = await _vmService.DataService.CrewingDataserviceAPI.GetCrewRecruitmentComplianceDocumentDetails(request, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
            }

            return response;
        }

        /// <summary>
        /// Queries ComplianceAPI, whereas the old wrapper queries CrewingDataserviceAPI.
        /// </summary>
        private static async Task<List<string>> GetNewExcludedRankIdsByVesId(string vesselId, CancellationToken token)
        {
            List<string> response = null;
            try
            {
                response = await _vmService.DataService.ComplianceAPI.GetExcludedRankIdsByVesId(vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // No need to catch since the caller is not passing the cancellation token.
            }

            return response;
        }
        #endregion New Compliance code
    }
}
