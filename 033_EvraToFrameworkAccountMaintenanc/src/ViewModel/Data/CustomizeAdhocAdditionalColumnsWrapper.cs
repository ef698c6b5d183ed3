/*
 * Pairs one CustomizeAdhoc additional-column value with a selection flag for binding. Both setters
 * use ObservableObject.Set, which raises PropertyChanged only when the new value differs.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class CustomizeAdhocAdditionalColumnsWrapper: ObservableObject
    {
        private bool _isSelected;
		private Enumerations.CustomizeAdhoc _additionalColumn;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        public Enumerations.CustomizeAdhoc AdditionalColumn
        {
            get { return _additionalColumn; }
            set { Set(() => AdditionalColumn, ref _additionalColumn, value); }
        }

    }
}
