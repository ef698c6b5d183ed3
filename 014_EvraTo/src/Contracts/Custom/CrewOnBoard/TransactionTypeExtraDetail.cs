/*
 * Extra display fields for a transaction type, keyed by TransactionTypeId and PsnId. They cover
 * port, input currency and exchange rate, supplier, crew name, rank and department, gratuity
 * details and a cash flag.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class TransactionTypeExtraDetail
    {
        public string PortName { get; set; }
        public string InputCurrency { get; set; }
        public decimal? ExchangeRateInputToAccount { get; set; }
        public string SupplierName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurname { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentDescription { get; set; }
        public string GratuitiesFor { get; set; }
        public int? NoOfOfficials { get; set; }
        public string GratuitiesReason { get; set; }
        public string GratuitiesItemDescription { get; set; }
        public string GratuitiesType { get; set; }
        /// <summary>
        /// bool? here, while OBTransaction.PaidInCash is a plain bool, so copying into
        /// OBTransaction needs a default for null.
        /// </summary>
        public bool? PaidInCash { get; set; }
        public string TransactionTypeId { get; set; }
        public string PsnId { get; set; }
    }
}
