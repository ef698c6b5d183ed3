/*
 * Wraps one column object with a selection flag for a selectable column list; both properties use
 * MvvmLight's Set, so bindings are notified when either changes.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MarineMaintainerAdditionalColumnsWrapper : ObservableObject
    {
        #region Properties
        #region Public Properties
        bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        object _additionalColumn;
        /// <summary>
        /// Typed as object, so any kind of column value can be wrapped.
        /// </summary>
        public object AdditionalColumn
        {
            get { return _additionalColumn; }
            set { Set(() => AdditionalColumn, ref _additionalColumn, value); }
        }
        #endregion
        #endregion
    }
}
