/*
 * Pairs an arbitrary column object with a selection flag so extra columns can be ticked on or off;
 * both properties go through MvvmLight's Set, which raises PropertyChanged only when the value
 * changes.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewListAdditionalColumnsWrapper : ObservableObject
    {
        #region Privates

        bool _isSelected;

        object _additionalColumn;

        #endregion

        #region Properties

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                Set(() => IsSelected, ref _isSelected, value);
            }
        }

        public object AdditionalColumn
        {
            get
            {
                return _additionalColumn;
            }
            set
            {
                Set(() => AdditionalColumn, ref _additionalColumn, value);
            }
        }
        #endregion

    }
}
