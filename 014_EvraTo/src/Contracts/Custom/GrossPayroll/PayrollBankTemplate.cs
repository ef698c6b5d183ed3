/*
 * Holds one payroll bank template entry with its ids, name and pay center id.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollBankTemplate
    {
        public string BFM_Id { get; set; }
        public string ABT_Id { get; set; }
        public string TemplateName { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays null rather than reading as false; IsDeleted works the
        /// same way.
        /// </summary>
        public bool? IsDefault { get; set; }
        public string Cen_Id { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
