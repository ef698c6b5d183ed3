/*
 * Pairs one column from PFAccountsPayableAdditionalColumnsEnum with a selection flag so that
 * optional columns can be toggled in a list. Each setter goes through MvvmLight's Set and notifies
 * only on a real change.
 */
using GalaSoft.MvvmLight;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    public class PFAdditionalColumnsWrapper : ObservableObject
    {
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        private PFAccountsPayableAdditionalColumnsEnum _pfadditionalColumn;
        public PFAccountsPayableAdditionalColumnsEnum PFAdditionalColumn
        {
            get { return _pfadditionalColumn; }
            set { Set(() => PFAdditionalColumn, ref _pfadditionalColumn, value); }
        }

    }
}
