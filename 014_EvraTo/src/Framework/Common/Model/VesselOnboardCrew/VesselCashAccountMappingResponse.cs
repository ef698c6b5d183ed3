/*
 * One mapped cash account row: OtaId, chart detail and account IDs, the chart detail description,
 * transaction and account type texts, and the transaction account type ID and description.
 */
namespace EvraTo.Framework.Common.Model.VesselOnboardCrew
{
    public class VesselCashAccountMappingResponse
    {
        public string OtaId { get; set; }
        public string ChdId { get; set; }
        public string AccId { get; set; }
        public string ChdDesc { get; set; }
        public string PsnId { get; set; }
        public string TransactionType { get; set; }
        public string Transaction { get; set; }
        public string AccountType { get; set; }
        /// <summary>
        /// IsSplitTransaction and IsDeleted default to false, so an absent value looks the same as
        /// an explicit false.
        /// </summary>
        public bool IsSplitTransaction { get; set; }
        public string OblId { get; set; }
        public bool IsDeleted { get; set; }
        public string TransactionAccountTypeId { get; set; }
        public string TransactionAccountTypeDesc { get; set; }
    }
}
