/*
 * Pairs a budget name with a bid request number; both are serialized strings.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    #region Class - SubmitToGeneralData
    [DataContract]
    public class SubmitToGeneralData
    {
        [DataMember]
        public string BudgetName { get; set; }
        [DataMember]
        public string BidRequestNumber { get; set; }
    }
    #endregion
}
