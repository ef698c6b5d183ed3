/*
 * Response data contract giving, for one accounting company and identifier, invoice counts split
 * into purchase and non-purchase; both ints read as 0 when omitted.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FleetSuperintendentLandingPageResponse
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public int TotalNonPurchaseInvoices { get; set; }

        [DataMember]
        public int TotalPurchaseInvoices { get; set; }
    }
}
