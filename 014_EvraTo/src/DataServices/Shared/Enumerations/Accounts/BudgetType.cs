using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Type.
    /// </summary>
    public enum BudgetType
    {
        [EnumValueData(Name = "Budget1", KeyValue = "Budget1")]
        Budget1,

        [EnumValueData(Name = "Budget8", KeyValue = "Budget8")]
        Budget8,

        [EnumValueData(Name = "Indicative", KeyValue = "Indicative")]
        Indicative,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        [EnumValueData(Name = "Standard Market", KeyValue = "StandardMarket")]
        StandardMarket,

        /// <summary>
        /// A budget made from a bid request; its number is that of BudgetBidRequestType.BidRequest,
        /// as the budget option screen casts one into the other.
        /// </summary>
        [EnumValueData(Name = "Budget", KeyValue = "Budget")]
        Budget = BudgetBidRequestType.BidRequest
    }
}
