/*
 * Holds a bank name and one combined address string for a grouped bank-details display. Both are
 * given to the constructor and can be changed later. Each setter passes the property expression
 * and the backing field to the base class's Set helper rather than assigning the field directly.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class CompanyBankDetailsGroupData : BaseViewModel
    {
        public CompanyBankDetailsGroupData(string bankName, string address)
        {
            BankName = bankName;
            AddressTownPostCodeCountry = address;
        }

        private string _bankName;
        public string BankName
        {
            get
            {
                return _bankName;
            }
            set
            {
                Set(() => BankName, ref _bankName, value);

            }
        }

        private string _addressTownPostCodeCountry;
        public string AddressTownPostCodeCountry
        {
            get
            {
                return _addressTownPostCodeCountry;
            }
            set
            {
                Set(() => AddressTownPostCodeCountry, ref _addressTownPostCodeCountry, value);

            }
        }
    }
}
