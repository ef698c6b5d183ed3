/*
 * Bindable row for one company type option, pairing a VesselTypeAttribute value with selected and
 * editable flags. Each setter uses MvvmLight's Set, which stores the value and raises
 * PropertyChanged only when it differs from the current one.
 */
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public  class CompanyListAdditionalTypeViewModel : ObservableObject
    {
        #region Fields

        private bool _isEditable;
        private bool _isCompanyTypeSelected;
        private VesselTypeAttribute _companyType;

        #endregion

        public bool IsEditable
        {
            get => _isEditable;
            set => Set(() => IsEditable, ref _isEditable, value);
        }
        /// <summary>
        /// Starts false, so an option is unselected until a value is assigned.
        /// </summary>
        public bool IsCompanyTypeSelected
        {
            get => _isCompanyTypeSelected;
            set => Set(() => IsCompanyTypeSelected, ref _isCompanyTypeSelected, value);
        }
        public VesselTypeAttribute CompanyType
        {
            get => _companyType;
            set => Set(() => CompanyType, ref _companyType, value);
        }
    }
}
