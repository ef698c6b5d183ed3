/*
 * Wraps one additional-column choice for the accounts payable list together with a selection flag.
 * Both properties raise change notifications through MvvmLight's Set, which only notifies when the
 * new value differs.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    public class AccountsPayableListAdditionalColumnsWrapper : ObservableObject
    {
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        private Enumerations.AccountsPayableListAdditionalColumnsEnum _additionalColumn;
        public Enumerations.AccountsPayableListAdditionalColumnsEnum AdditionalColumn
        {
            get { return _additionalColumn; }
            set { Set(() => AdditionalColumn, ref _additionalColumn, value); }
        }

    }
}
