/*
 * Plain holder for one company bank account. The constructor builds BankGroup from the name and
 * address passed in, while all other properties stay null until assigned.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class DummyCompanyBankDetailViewModel
    {
        public string CompanyId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Beneficiary { get; set; }
        public string AccountNumber { get; set; }
        public string CurrencyCode { get; set; }
        public string SortCode { get; set; }
        public string SwiftCode { get; set; }
        public string IBAN { get; set; }
        public string Town { get; set; }
        public string PostalCode { get; set; }
        public CompanyBankDetailsGroupData BankGroup { get; set; }

        public DummyCompanyBankDetailViewModel(string name, string address)
        {
            // The name and address go only into BankGroup; the Name and Address properties are not
            // set from them.
            BankGroup = new CompanyBankDetailsGroupData(name, address);

        }
    }
}
