using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    /// <summary>
    /// One bank account of the supplier in the bank details dialog; IsExpanded opens its details.
    /// </summary>
    public class SupplierCompanyBankAccountViewModel : ObservableObject
    {
        public SupplierCompanyBankAccountViewModel(AccountingCompanyBankDetail entity)
        {
            Entity = entity;
        }

        public AccountingCompanyBankDetail Entity { get; }

        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }
    }
}
