/*
 * Holds one vessel entity type with flags for whether it is selected and editable. Each setter
 * goes through MVVM Light's Set, which raises change notification for the bound view.
 */
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class VesselEntityListAdditionalTypeViewModel : ObservableObject
    {
        #region Private Field

        private bool _isEditable;
        private bool _isSelected;
        private VesselEntityType _additionalType;


        #endregion

        #region public Properties
        public bool IsEditable
        {
            get
            {
                return _isEditable;
            }
            set
            {
                Set(() => IsEditable, ref _isEditable, value);
            }
        }
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Set raises PropertyChanged only when the new value differs from the stored one.
                Set(() => IsSelected, ref _isSelected, value);
            }
        }
        public VesselEntityType AdditionalType
        {
            get
            {
                return _additionalType;
            }
            set
            {
                Set(() => AdditionalType, ref _additionalType, value);
            }
        }

        #endregion
    }
}
