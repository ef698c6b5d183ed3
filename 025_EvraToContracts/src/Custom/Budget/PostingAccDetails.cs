/*
 * Pairs an account id with a budget amount; the amount is nullable, so a missing amount stays null
 * rather than zero.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System;
    using System.Runtime.Serialization;

    #region Class - PostingAccDetails
    [DataContract]
    public class PostingAccDetails
    {
        [DataMember]
        public string AccId { get; set; }
        [DataMember]
        public Decimal? BudAmount { get; set; }
    }
    #endregion
}
