/*
 * Gathers into one mutable object the values a crewing screen may need on navigation: ids, mode
 * flags, dates, lookup lists and loosely typed payloads. Senders fill only the members their
 * target uses, so most members stay at their defaults. Strings, lists and nullable types default
 * to null, flags to false, and plain dates to DateTime.MinValue. A receiver must use those
 * defaults to tell an unset member from a real value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing
{
    public class OnboardCrewingStartParameter
    {
        public string VesselId { get; set; }
        public string Status { get; set; }
        public string VesselName { get; set; }
        public string CrewId { get; set; }
        public string CahId { get; set; }
        public bool IsInEditMode { get; set; }
        public bool IsFromSelfAppraisal { get; set; }
        public bool IsLoginByMaster { get; set; }
        public bool IsUnsyncCrew { get; set; }
        /// <summary>
        /// This is a public field, not a property, as are IsDocumentsTabSelected,
        /// IsEditFromAllotmentDetail, SelectedIds, IsFixedAllotment, CrewDetails and SelectedId.
        /// Object initializers set fields the same way, but tools that enumerate only properties
        /// skip them.
        /// </summary>
        public bool IsFromUnsyncCrewSignOn;
        /// <summary>
        /// Nullable, so it has three states: null when the sender left it unset, or true, or false.
        /// </summary>
        public bool? IsFromActivate { get; set; }
        public string AllotmentId { get; set; }
        public bool IsFromAllotment { get; set; }
        public OBAccountType AccountType { get; set; }
        public string TransactionId { get; set; }
        public bool IsSlopchestSaleCharterer { get; set; }
        public bool IsSlopchestSalesOthersPayments { get; set; }
        public OBTransactionType TransactionType { get; set; }
        /// <summary>
        /// Null when no month was given. SelectedMonth, by contrast, cannot be null and defaults to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ActiveMonth { get; set; }
        public string AccountCurrency { get; set; }
        public bool IsDocumentsTabSelected;
        public bool IsEditFromAllotmentDetail;
        public DateTime? SelectableStartDate { get; set; }
        public DateTime? SelectableEndDate { get; set; }
        public string ParentId { get; set; }
        /// <summary>
        /// Entity, SelectedCrew and SharedObject are typed as object, so the receiver casts each
        /// one to the type the sender stored. An explicit cast to the wrong type throws
        /// InvalidCastException.
        /// </summary>
        public object Entity {  get; set; }
        public bool IsSubmitAllotment { get; set; }
        public string DocumentId { get; set; }
        public DateTime SelectedMonth { get; set; }
        public object SelectedCrew { get; set; }
        public string SetId { get ; set; }
        public string TrainingId { get; set; }
        public bool IsFromPerformance { get; set; }
        public bool IsOnSignerInvalid { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime SignOnDate { get; set; }
        public DateTime SignedOffDate { get; set; }
        public object SharedObject { get; set; }
        public string CrewIdTp { get; set; }
        /// <summary>
        /// CrewIdTps, SelectedIds, CrewIds and SvlIds start null, so a receiver must check each one
        /// before enumerating it.
        /// </summary>
        public List<string> CrewIdTps { get; set; }
        public List<string> SelectedIds;
        public List<string> CrewIds { get; set; }
        public List<string> SvlIds { get; set; }
        public string PayId { get; set; }
        public bool IsAccountHistory { get; set; }
        public bool IsSubmitAccount { get; set; }
        public bool IsApproveAndCloseAccount { get; set; }
        public string OahId { get; set; }
        public string AccountTypeId { get; set; }
        public string ReportName { get; set; }
        public string ReportId { get; set; }
        public string ReportPopupTitle { get; set; }
        public bool? IsFixedAllotment;
        public bool IsHistoricAllotment { get; set; }
        /// <summary>
        /// An int? rather than an int, so zero is a real value and null means unset.
        /// </summary>
        public int? SasId { get; set; }
        public bool IsCrewStructureApplicable { get; set; }
        public string SvlId { get; set; }
        public List<TeamResponsibilityDetailsResponse> TeamCrewResponsibility { get; set; }
        public bool IsCurrentCrewLoggedIn { get; set; }
        public bool IsWorkAndRestRoleColumnVisible { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string PosId { get; set; }
        public string CountryCode { get; set; }
        public string LineupId { get; set; }
        public string AfmId { get; set; }
        public bool IsNavigatedFromVCAOverview { get; set; }
        public string VesselMasterForename { get; set; }
        public string VesselMasterSurname { get; set; }
        public bool IsCrewChangeByVessel { get; set; }
        public bool IsFromManageCrew { get; set; }
        public List<Lookup> DocumentTypeList { get; set; }
        public List<MarineLookup> NationalityList { get; set; }
        public List<Lookup> CountryList { get; set; }
        public List<Lookup> SupplierList { get; set; }
        public List<RoleDetails> RoleList { get; set; }
        public List<Lookup> TeamList { get; set; }
        public AppraisalCrewDetailResponse CrewDetails;
        public string SelectedId;
    }
}
