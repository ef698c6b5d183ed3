namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// Whose account codes an account code lookup searches.
    /// </summary>
    public class AccountCodeLookupParameter
    {
        public string VesselId { get; set; }

        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// The codes of vessels in purchasing management.
        /// </summary>
        public bool IsVesselsInPurchasingManagement { get; set; }
    }
}
