/*
 * One validation message tied to an accounting company and a company by id and name, as collected
 * in IntercompanySettlementProcessResult.ValidationErrors.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class IntercompanySettlementProcessValidationResult
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
