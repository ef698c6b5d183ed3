/*
 * One seafarer recovery row offered for consumption, carrying status and type, company and
 * seafarer names, PCN number, account and action codes with descriptions, aux count, amount and
 * currency, service and crew type descriptions, and flags for intercompany, consumed and use in
 * auto consume. All value-typed fields are nullable, so absent values read as null rather than
 * zero or false.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SeafarerRecoveryDetailsForConsumeResponse
    {
        public string SeafarerRecoveryId { get; set; }
        public string Status { get; set; }
        public string RecoveryType { get; set; }
        public string CompanyName { get; set; }
        public string SeafarerFirstName { get; set; }
        public string SeafarerLastName { get; set; }
        public string PcnNumber { get; set; }
        public string SeafarerAccount { get; set; }
        public string SeafarerAccountDesc { get; set; }
        public string SeafarerAction { get; set; }
        public string SeafarerActionDesc { get; set; }
        public int? AuxCount { get; set; }
        public decimal? Amount { get; set; }
        public string ServiceTypeDesc { get; set; }
        public string CrewTypeDesc { get; set; }
        public bool? IsIntercompany { get; set; }
        public string IndId { get; set; }
        public string Text { get; set; }
        public bool? IsConsumed { get; set; }
        public bool? IsUseInAutoConsume { get; set; }
        public string Currency { get; set; }
        public string StatusDescription { get; set; }
        public string CrewRankShortCode { get; set; }
        public int? ProcessingStatus { get; set; }
    }
}
