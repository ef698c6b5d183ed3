/*
 * Pairs an additional-column object with a selection flag, and both raise change notifications. A
 * list of optional columns can then be bound with one check box per column.
 */
using GalaSoft.MvvmLight;
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{

    public class VoyageReportingAdditionalColumnsWrapper : ObservableObject
    {
        private bool _isSelected;
        

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                Set(() => IsSelected, ref _isSelected, value);
            }
        }

        private object _additionalColumn;
        public object AdditionalColumn
        {
            get { return _additionalColumn; }
            set
            {
                Set(() => AdditionalColumn, ref _additionalColumn, value);
            }
        }
    }
}
