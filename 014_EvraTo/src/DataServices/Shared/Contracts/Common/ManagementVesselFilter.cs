/*
 * Narrows the vessels returned by accounting company or across all or all local companies, by name
 * or quick search, and by current or purchasing management.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The management vessel filter sent with GetManagementVesselLookup.
    /// </summary>
    public class ManagementVesselFilter
    {
        public string AccountingCompanyId { get; set; }
        public bool IsFetchForAllCompanies { get; set; }
        public bool IsFetchForAllLocalCompanies { get; set; }
        public bool IsQuickSearch { get; set; }
        public bool IsVesselInPurchasingManagement { get; set; }
        public bool IsVesselsCurrentlyInManagement { get; set; }
        public string VesselName { get; set; }
    }
}
