/*
 * Holds one cost line keyed by account id and budget account id, with an entered cost and an
 * assumption cost that are each nullable, so either can be absent.
 */
using System.Runtime.Serialization;



namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class OperationalCost
    {
        [DataMember]
        public string AccountId { get; set; }
         [DataMember]
        public decimal? Cost { get; set; }
         [DataMember]
        public string BudgetAccountId { get; set; }
        [DataMember]
        public decimal? AssumptionCost { get; set; }
    }
}
