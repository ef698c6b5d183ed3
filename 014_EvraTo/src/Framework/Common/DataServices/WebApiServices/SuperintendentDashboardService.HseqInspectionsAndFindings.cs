/*
 * Fetches HSEQ inspection, finding and job safety dashboard data by mapping each method onto one
 * web API route and passing it to the inherited Get<T> helper with the method's arguments. Two
 * route families sit side by side. The v2 methods take a type id, three nullable management-state
 * flags and an identifier for placeholders {0} to {4}. The v1 methods take only a vessel id for
 * placeholder {0}, and several share a name with a v2 method as overloads. The inspection and
 * finding lists come back as IEnumerable<object>, so callers cast the elements themselves. No
 * fields are declared here, so these calls share no state and have no required order.
 */
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.DtoClasses;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using InspectionsDueSummary = EvraTo.Contracts.Custom.Inspections.InspectionsDueSummary;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SuperintendentDashboardService : WebApiService, ISuperintendentDashboardService
    {
        #region Inspections

        /// <summary>
        /// This is the first of the v2 overdue-inspection calls. Each one differs from its
        /// neighbours only in the category segment placed before the placeholders, so adding a
        /// category means copying one method and changing that segment.
        /// </summary>
        public async Task<IEnumerable<object>> GetEnvironmentalOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Placeholder {0} takes typeId, {1} to {3} take the entering, left and leaving flags
            // in that order, and {4} takes identifier. Swapping arguments would put values into
            // the wrong route segments without any compile error, because the values are passed as
            // plain arguments after the template.
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/Environmental/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// The awaited List&lt;InspectionsDueSummary&gt; is returned through
        /// IEnumerable&lt;object&gt; by interface covariance, which is a reference conversion, so
        /// the list itself is handed back rather than a copy.
        /// </summary>
        public async Task<IEnumerable<object>> GetNavigationOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/Navigation/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// The route segment Psc is sent exactly as written. The segments in this file differ in
        /// casing from one another, so an edit to that text changes the request path.
        /// </summary>
        public async Task<IEnumerable<object>> GetPscOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/Psc/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        public async Task<IEnumerable<object>> GetOmvOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/Omv/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// This takes the same five arguments in the same order as the Environmental, Navigation,
        /// Psc and Omv variants above; only the Cdi segment differs.
        /// </summary>
        public async Task<IEnumerable<object>> GetCdiOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/Cdi/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The method name says CyberSecurity while the route segment is CyberSecurityAudit, so a
        /// search by route text will not find this method under its name.
        /// </summary>
        public async Task<IEnumerable<object>> GetCyberSecurityOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/CyberSecurityAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The method name spells ConditionOfClass, but the route segment is Coc. The name also
        /// uses OverDue and HSEQ casing, unlike the Overdue/Hseq methods above, and callers must
        /// match it exactly.
        /// </summary>
        public async Task<IEnumerable<object>> GetConditionOfClassOverDueHSEQInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/Coc/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// This keeps the same OverDue/HSEQ casing in its name as the ConditionOfClass method. Its
        /// route segment is CargoAudit.
        /// </summary>
        public async Task<IEnumerable<object>> GetCargoAuditOverDueHSEQInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/hseq/overdue/CargoAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The findings family starts here. This route has no category segment after outstanding,
        /// so it is one segment shorter, yet it still fills placeholders {0} to {4} from the same
        /// five arguments.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Elements are deserialized as FindingSummary rather than InspectionsDueSummary.
            // Callers that read fields must cast each object back to FindingSummary.
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The category variants below repeat the all-categories call above with one extra route
        /// segment after outstanding: InternalAudit, ExternalAudit, Flag, Environmental,
        /// Navigation, Psc, Omv, Cdi and CyberSecurityAudit.
        /// </summary>
        public async Task<IEnumerable<object>> GetInternalAuditOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/InternalAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetExternalAuditOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/ExternalAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetFlagOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/Flag/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetEnvironmentalOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/Environmental/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetNavigationOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/Navigation/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetPscOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/Psc/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetOmvOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/Omv/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetCdiOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/Cdi/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Unlike its overdue-inspection counterpart, whose name says only CyberSecurity, this
        /// method's name carries the full CyberSecurityAudit segment.
        /// </summary>
        public async Task<IEnumerable<object>> GetCyberSecurityAuditOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/CyberSecurityAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// This is the v2 overdue-findings family. It mirrors the outstanding family, with overdue
        /// in place of outstanding, and the all-categories route again has no category segment.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/overdue/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Like its outstanding counterpart, this uses the lowercase overdue segment followed by
        /// the category name.
        /// </summary>
        public async Task<IEnumerable<object>> GetInternalAuditOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/overdue/InternalAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetExternalAuditOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/overdue/ExternalAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetFlagOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/overdue/Flag/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetEnvironmentalOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/overdue/Environmental/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetNavigationOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/overdue/Navigation/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetPscOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/overdue/Psc/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetOmvOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/overdue/Omv/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetCdiOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/overdue/Cdi/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// This route differs from the other overdue findings routes in two ways: it uses a
        /// capitalised Overdue segment, and it ends in CyberSecurityApproval rather than the
        /// CyberSecurityAudit segment used by the outstanding counterpart.
        /// </summary>
        public async Task<IEnumerable<object>> GetCyberSecurityOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The text is sent as written, so normalising the casing or renaming the segment to
            // match the other routes would change the request path.
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/Overdue/CyberSecurityApproval/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// This follows the same Overdue/…Approval form as the cyber security call, with
        /// CocApproval as its segment, and it fills the same five placeholders.
        /// </summary>
        public async Task<IEnumerable<object>> GetConditionOfClassOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/Overdue/CocApproval/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// This uses the segment CargoAuditApproval under the capitalised Overdue, whereas the
        /// outstanding cargo audit call below uses plain CargoAudit under lowercase outstanding.
        /// </summary>
        public async Task<IEnumerable<object>> GetCargoAuditOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/Overdue/CargoAuditApproval/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }


        /// <summary>
        /// This is placed after the overdue group, but its route belongs to the outstanding family,
        /// with the plain Coc segment that the overdue inspection call also uses.
        /// </summary>
        public async Task<IEnumerable<object>> GetConditionOfClassOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/Coc/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetCargoAuditOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<FindingSummary>>("/api/v2/inspections/hseq/findings/outstanding/CargoAudit/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        #endregion Inspections

        #region Inspections

        /// <summary>
        /// The v1 family starts here with a single vessel id filling placeholder {0}. This call
        /// returns one InspectionsDashboardSummary object as is, instead of a list wrapped as
        /// IEnumerable&lt;object&gt;.
        /// </summary>
        public async Task<InspectionsDashboardSummary> GetAllOverviewHseqInspections(string vesselId)
        {
            return await Get<InspectionsDashboardSummary>("/api/v1/inspections/hseq/overview/{0}", vesselId);
        }

        /// <summary>
        /// Only a v1 form of this all-categories overdue-inspection call exists here, as do the
        /// InternalAudit, ExternalAudit and Flag calls that follow. Environmental, Navigation, Psc,
        /// Omv and Cdi also have v2 overloads above.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOverdueHseqInspections(string vesselId)
        {
            // This reads the same InspectionsDueSummary type as the v2 calls. Callers of either
            // family can therefore handle the elements the same way, though the routes differ in
            // version and path shape.
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/hseq/overdue/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetInternalAuditOverdueHseqInspections(string vesselId)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/hseq/overdue/InternalAudit/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetExternalAuditOverdueHseqInspections(string vesselId)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/hseq/overdue/ExternalAudit/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetFlagOverdueHseqInspections(string vesselId)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/hseq/overdue/Flag/{0}", vesselId);
        }
        /// <summary>
        /// This is an overload of the v2 Environmental call. Passing a single string argument
        /// selects this v1 route, and passing the five v2 arguments selects the other, with
        /// overload resolution deciding by argument list.
        /// </summary>
        public async Task<IEnumerable<object>> GetEnvironmentalOverdueHseqInspections(string vesselId)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/hseq/overdue/Environmental/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetNavigationOverdueHseqInspections(string vesselId)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/hseq/overdue/Navigation/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetPscOverdueHseqInspections(string vesselId)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/hseq/overdue/Psc/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetOmvOverdueHseqInspections(string vesselId)
        {
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/hseq/overdue/Omv/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetCdiOverdueHseqInspections(string vesselId)
        {
            // This is the last v1 overdue-inspection category. The v1 inspection calls have no
            // CyberSecurity, ConditionOfClass or CargoAudit forms.
            return await Get<List<InspectionsDueSummary>>("/api/v1/inspections/hseq/overdue/Cdi/{0}", vesselId);
        }
        #endregion Inspections

        #region Findings

        /// <summary>
        /// Each v1 findings call here overloads a v2 findings call of the same name. The route
        /// shape is /api/v1/inspections/hseq/findings/{outstanding or overdue}/{optional
        /// category}/{vesselId}.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOutstandingHseqFindings(string vesselId)
        {
            // As in the v2 findings calls, elements are FindingSummary behind object, so the cast
            // on the caller's side stays the same whichever version is called.
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/outstanding/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetInternalAuditOutstandingHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/outstanding/InternalAudit/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetExternalAuditOutstandingHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/outstanding/ExternalAudit/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetFlagOutstandingHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/outstanding/Flag/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetEnvironmentalOutstandingHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/outstanding/Environmental/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetNavigationOutstandingHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/outstanding/Navigation/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetPscOutstandingHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/outstanding/Psc/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetOmvOutstandingHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/outstanding/Omv/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetCdiOutstandingHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/outstanding/Cdi/{0}", vesselId);
        }
        /// <summary>
        /// The v1 overdue findings calls all use the lowercase overdue segment, including the
        /// categories that follow, unlike the capitalised v2 routes for CyberSecurity,
        /// ConditionOfClass and CargoAudit.
        /// </summary>
        public async Task<IEnumerable<object>> GetAllOverdueHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/overdue/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetInternalAuditOverdueHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/overdue/InternalAudit/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetExternalAuditOverdueHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/overdue/ExternalAudit/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetFlagOverdueHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/overdue/Flag/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetEnvironmentalOverdueHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/overdue/Environmental/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetNavigationOverdueHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/overdue/Navigation/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetPscOverdueHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/overdue/Psc/{0}", vesselId);
        }
        public async Task<IEnumerable<object>> GetOmvOverdueHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/overdue/Omv/{0}", vesselId);
        }
        /// <summary>
        /// This is the last v1 findings call. With a vessel id such as "V1", the template resolves
        /// to the overdue Cdi route ending in /V1, which is the only argument-dependent part of the
        /// path.
        /// </summary>
        public async Task<IEnumerable<object>> GetCdiOverdueHseqFindings(string vesselId)
        {
            return await Get<List<FindingSummary>>("/api/v1/inspections/hseq/findings/overdue/Cdi/{0}", vesselId);
        }
        #endregion Findings
        /// <summary>
        /// This uses the same five-argument v2 placeholder order as the inspection calls, under a
        /// jobsafety prefix. It returns the concrete List&lt;JobSafetyAnalysisDashboard&gt;, so
        /// callers get typed elements and need no cast.
        /// </summary>
        public async Task<List<JobSafetyAnalysisDashboard>> GetJobSafetyDashboard(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<JobSafetyAnalysisDashboard>>("/api/v2/jobsafety/hseq/dashboard/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
    }
}
