/*
 * Returns one row of ids and names for supplier, client and customer companies and InvConfigId,
 * plus an int Attribute that starts at 0.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ApplicableForRateScheduleResponse
    {
        public string IsrId { get; set; }

        public string InvConfigId { get; set; }

        public string SourceCoyId { get; set; }

        public string ClientCoyId { get; set; }

        public string CompanyCmpId { get; set; }

        public string CustomerCompanyId { get; set; }

        public int Attribute { get; set; }
        public string SupplierCompanyName { get; set; }
        public string ClientCompanyName { get; set; }
        public string CustomerCoyId { get; set; }
        public string CustomerCompanyName { get; set; }
    }
}
