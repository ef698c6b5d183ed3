namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountingCompanyExtraInfoResponse
    {
        public string CoyId { get; set; }
        public string PurchasingTax1 { get; set; }
        public string PurchasingTax3 { get; set; }
        public string PurchasingTax1Description { get; set; }
        public string PurchasingTax3Description { get; set; }
        public string PurchasingTax2Description { get; set; }
    }
}
