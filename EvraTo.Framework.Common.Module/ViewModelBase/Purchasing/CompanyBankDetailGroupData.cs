using System.Linq;
using EvraTo.Contracts.DtoClasses.CompanyBankDetailTypes;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// The bank of a bank detail row, by which the bank details are grouped: the bank name and
    /// its address, town, post code and country in one line.
    /// </summary>
    public class CompanyBankDetailGroupData : BaseViewModel
    {
        public CompanyBankDetailGroupData(VixBankDetail bankDetail)
        {
            BankName = bankDetail?.BankName;
            AddressTownPostCodeCountry = Join(bankDetail?.Address, bankDetail?.Town, bankDetail?.PostCode, bankDetail?.Country);
        }

        public CompanyBankDetailGroupData(BankDetail bankDetail)
        {
            BankName = bankDetail?.BankName;
            AddressTownPostCodeCountry = Join(bankDetail?.Address, bankDetail?.Town, bankDetail?.PostCode, bankDetail?.CountryCode);
        }

        public string BankName { get; }

        public string AddressTownPostCodeCountry { get; }

        private static string Join(params string[] parts)
        {
            return string.Join(", ", parts.Where(x => !string.IsNullOrWhiteSpace(x)));
        }
    }
}
