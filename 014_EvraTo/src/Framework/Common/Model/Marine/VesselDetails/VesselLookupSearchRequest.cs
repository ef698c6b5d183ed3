/*
 * Search filter for a vessel lookup: an optional name, accounting company and IMO number, plus a
 * set of bool switches. Every switch except IsPFDLoy starts as false.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselLookupSearchRequest
    {
        public string? VesselName { get; set; }

        public string? AccountingCompanyId { get; set; }

        public bool IsVesselsCurrentlyInManagement { get; set; } = false;

        public bool IsQuickSearch { get; set; } = false;

        public bool FetchOnlyActivatedAccountingCompanies { get; set; } = false;
        public bool IsFetchForAllCompanies { get; set; } = false;
        public bool IsFetchForAllLocalCompanies { get; set; } = false;
        /// <summary>
        /// Declared bool? but initialized to false, so null appears only if a caller sets it.
        /// </summary>
        public bool? FetchOnlyActivatedCoys { get; set; } = false;        

        public bool? AvoidCoyIdCheck { get; set; } = false;
        public bool IsVesselInPurchasingManagement { get; set; } = false;
        /// <summary>
        /// Has no initializer, so unlike the other switches it starts null.
        /// </summary>
        public bool? IsPFDLoy {  get; set; }
        public string ImoNumber {  get; set; }
        /// <summary>
        /// Leave out the vessel as self, the vessels managed by all, the managed vessels, the
        /// vessels of a NAC category.
        /// </summary>
        public bool HideVesselAsSelf { get; set; }
        public bool HideVesselIsManagedByAll { get; set; }
        public bool HideManagedVessels { get; set; }
        public bool HideVesselWithNacCategory { get; set; }
    }
}
