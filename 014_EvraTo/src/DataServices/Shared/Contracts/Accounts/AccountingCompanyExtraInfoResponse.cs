/*
 * Holds an accounting company's CoyId together with five purchasing tax entries and its stock,
 * suspense and withholding tax entries. Each entry is a code string paired with a description
 * string.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountingCompanyExtraInfoResponse
    {
        /// <summary>
        /// All values are plain strings, so nothing here checks that a code matches its description
        /// or that any value is present.
        /// </summary>
        public string CoyId { get; set; }
        public string PurchasingTax1 { get; set; }
        public string PurchasingTax3 { get; set; }
        public string PurchasingTax1Description { get; set; }
        public string PurchasingTax3Description { get; set; }
        public string PurchasingTax2Description { get; set; }
        public string PurchasingTax2 { get; set; }
        public string PurchasingTax4 { get; set; }
        public string PurchasingTax4Description { get; set; }
        public string PurchasingTax5 { get; set; }
        public string PurchasingTax5Description { get; set; }
        public string StockAccount { get; set; }
        public string StockAccountDescription { get; set; }
        public string SuspenseAccount { get; set; }
        public string SuspenseAccountDescription { get; set; }
        public string WithholdingTax { get; set; }
        public string WithholdingTaxDescription { get; set; }
    }
}
