/*
 * Pairs an untyped additional-column object with a selection flag. Both setters raise change
 * notification only when the value actually changes.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewAdditionalColumnsWrapper : ObservableObject
    {
        private bool _isSelected;
        private object _additionalColumn;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        public object AdditionalColumn
        {
            get { return _additionalColumn; }
            set { Set(() => AdditionalColumn, ref _additionalColumn, value); }
        }
    }
}
