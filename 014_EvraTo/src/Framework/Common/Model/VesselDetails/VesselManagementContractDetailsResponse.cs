/*
 * Groups a vessel's management contract data into one response: a
 * VesselManagementDetailEntityDetails record, lists of available services, responsibilities and
 * management types, and a VessaccompEntityDetails company record. The detail record in turn
 * carries its own lists of office services, responsibility services and vessel-specific attributes
 * plus a single management office type. No member has logic or an initializer, so every list and
 * nested object is null until a producer assigns it.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    /// <summary>
    /// Outer response; AvailableServices, AvailableResponsibilities and ManagementTypes are
    /// separate lists from the VesselOfficeServices and VesselResponsibilityServices held on the
    /// detail record.
    /// </summary>
    public class VesselManagementContractDetailsResponse
    {
        public VesselManagementDetailEntityDetails VesselManagementDetail { get; set; }

        public List<VesselOfficeTypeEntityDetails> AvailableServices { get; set; }

        public List<VesselResponsibilityTypeEntityDetails> AvailableResponsibilities { get; set; }

        public List<VesselManagementOfficeTypeEntityDetails> ManagementTypes { get; set; }

        public VessaccompEntityDetails ManagementCompany { get; set; }
    }

    /// <summary>
    /// Per-vessel management record keyed by string ids; most dates, amounts and flags are
    /// nullable, so missing values stay null rather than taking a default.
    /// </summary>
    public class VesselManagementDetailEntityDetails
    {
        public string CmpId { get; set; }
        public string CoyId { get; set; }
        public string VesId { get; set; }
        public string VlkIdInvoiceType { get; set; }
        /// <summary>
        /// This and WelnerenAcctStart bound the accounting period. Their order is not enforced here.
        /// </summary>
        public System.Nullable<System.DateTime> WelnerenAcctEnd { get; set; }
        public System.Nullable<System.DateTime> WelnerenAcctStart { get; set; }
        public string WelnerenAlternativeCode { get; set; }
        public System.Nullable<bool> WelnerenAltInvAddress { get; set; }
        public System.Nullable<decimal> WelnerenAuthClientLevel { get; set; }
        public System.Nullable<decimal> WelnerenAuthFreightLimit { get; set; }
        /// <summary>
        /// Three numbered authorization amounts, Level1 to Level3, sit beside the client, freight,
        /// minimum order, office and vessel limits; nothing here orders or compares them.
        /// </summary>
        public System.Nullable<decimal> WelnerenAuthLevel1 { get; set; }
        public System.Nullable<decimal> WelnerenAuthLevel2 { get; set; }
        public System.Nullable<decimal> WelnerenAuthLevel3 { get; set; }
        public System.Nullable<decimal> WelnerenAuthMinOrderLevel { get; set; }
        public System.Nullable<decimal> WelnerenAuthOfficeLimit { get; set; }
        public System.Nullable<decimal> WelnerenAuthVesselLimit { get; set; }
        public string WelnerenAuxcode { get; set; }
        public string WelnerenBenOwner { get; set; }
        public string WelnerenContractCompany { get; set; }
        public string WelnerenCreatedBy { get; set; }
        public System.Nullable<System.DateTime> WelnerenCreatedOn { get; set; }
        /// <summary>
        /// Nullable bool with three states; null is distinct from false and is not mapped to either
        /// here.
        /// </summary>
        public System.Nullable<bool> WelnerenDeleted { get; set; }
        public System.Nullable<bool> WelnerenEnableVlinkService { get; set; }
        public string WelnerenGroupEffectiveClient { get; set; }
        public string WelnerenId { get; set; }
        public System.Nullable<bool> WelnerenIsFundingRequired { get; set; }
        /// <summary>
        /// Declared as int, not a nullable bool like the other flags, so an absent value reads as
        /// 0.
        /// </summary>
        public int WelnerenManageActive { get; set; }
        /// <summary>
        /// The managed period runs from WelnerenManageStart to WelnerenManageEnd. The estimated pair is held
        /// separately in WelnerenManEst fields.
        /// </summary>
        public System.Nullable<System.DateTime> WelnerenManageEnd { get; set; }
        public System.Nullable<System.DateTime> WelnerenManageStart { get; set; }
        public System.Nullable<System.DateTime> WelnerenManEstdateEnd { get; set; }
        public System.Nullable<System.DateTime> WelnerenManEstdateStart { get; set; }
        public string WelnerenOwner { get; set; }
        /// <summary>
        /// Purchase period bounds; as with the other date pairs, either bound may be null and their
        /// order is not checked.
        /// </summary>
        public System.Nullable<System.DateTime> WelnerenPurchEnd { get; set; }
        public System.Nullable<System.DateTime> WelnerenPurchStart { get; set; }
        public string WelnerenRegOwner { get; set; }
        public string WelnerenUpdatedBy { get; set; }
        public System.Nullable<System.DateTime> WelnerenUpdatedOn { get; set; }
        public string WelnerenVesselName { get; set; }
        public string VmoId { get; set; }

        public System.Collections.Generic.List<VesselOfficeServiceEntityDetails> VesselOfficeServices { get; set; }
        public System.Collections.Generic.List<VesselResponsibilityServiceEntityDetails> VesselResponsibilityServices { get; set; }
        public List<VESSpecificAttributeEntityDetails> VESSpecificAttributes { get; set; }
        /// <summary>
        /// Single office type object, while the outer response carries a ManagementTypes list of
        /// the same type.
        /// </summary>
        public VesselManagementOfficeTypeEntityDetails VesselManagementOfficeType { get; set; }
    }

    /// <summary>
    /// Company record with six invoice address lines and paired Vcc date ranges for management,
    /// running management, and summer and winter budgets and seasons.
    /// </summary>
    public class VessaccompEntityDetails
    {
        public string CoyId { get; set; }
        public string InvAddr1 { get; set; }
        public string InvAddr2 { get; set; }
        public string InvAddr3 { get; set; }
        public string InvAddr4 { get; set; }
        public string InvAddr5 { get; set; }
        public string InvAddr6 { get; set; }
        public string VccCmpid { get; set; }
        /// <summary>
        /// Each Start and End pair in this record is nullable; either bound may be null and nothing
        /// checks their order.
        /// </summary>
        public System.Nullable<System.DateTime> VccMgmtEnd { get; set; }
        public System.Nullable<System.DateTime> VccMgmtStart { get; set; }
        public System.Nullable<System.DateTime> VccRunMgmtEnd { get; set; }
        public System.Nullable<System.DateTime> VccRunMgmtStart { get; set; }
        public string VccShortCode { get; set; }
        public System.Nullable<System.DateTime> VccSummerBudgetEnd { get; set; }
        public System.Nullable<System.DateTime> VccSummerBudgetStart { get; set; }
        public System.Nullable<System.DateTime> VccSummerSeasonEnd { get; set; }
        public System.Nullable<System.DateTime> VccSummerSeasonStart { get; set; }
        public string VccUpdatedBy { get; set; }
        /// <summary>
        /// Unlike the other dates in this record, VccUpdatedOn is not nullable and defaults to
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime VccUpdatedOn { get; set; }
        public string VccVcode { get; set; }
        public string VccVesName { get; set; }
        public System.Nullable<System.DateTime> VccWinterBudgetEnd { get; set; }
        public System.Nullable<System.DateTime> VccWinterBudgetStart { get; set; }
        public System.Nullable<System.DateTime> VccWinterSeasonEnd { get; set; }
        public System.Nullable<System.DateTime> VccWinterSeasonStart { get; set; }
        public string VesId { get; set; }
    }
}
