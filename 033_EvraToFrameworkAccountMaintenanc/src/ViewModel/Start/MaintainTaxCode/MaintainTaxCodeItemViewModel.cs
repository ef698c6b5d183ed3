/*
 * Shows the detail pane for the country selected in the side list. Refresh takes the selected
 * CountryEntityDummyScrollable, stores its Entity, and fills TaxCodeList from Randomizer.
 * Add-single and add-multi both open the same tax-code dialog, and the _isAddSingleTax flag tells
 * the dialog which mode to use. The edit command needs a selected tax code. Cleanup releases both
 * lists, drops the cached commands and clears the selections before calling the base cleanup.
 */
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode
{
    public class MaintainTaxCodeItemViewModel : DetailViewModel<CountryEntityDummyScrollable>
    {
        /// <summary>
        /// Set from the Entity of the scrollable item passed to Refresh.
        /// </summary>
        private CountryEntityDummy _selectedCountry;
        public CountryEntityDummy SelectedCountry
        {
            get
            {
                return _selectedCountry;
            }

            set
            {
                Set(() => SelectedCountry, ref _selectedCountry, value);
            }
        }

        private SpecialisedObservableCollection<TaxCodesEntity> _taxCodeList;
        public SpecialisedObservableCollection<TaxCodesEntity> TaxCodeList
        {
            get
            {
                return _taxCodeList;
            }

            set
            {
                Set(() => TaxCodeList, ref _taxCodeList, value);
            }
        }

        /// <summary>
        /// Filled only when GetMultiTypeTaxCodesCommand runs. Until then it stays null.
        /// </summary>
        private SpecialisedObservableCollection<TaxCodesEntity> _multiTypeTaxCodeList;
        public SpecialisedObservableCollection<TaxCodesEntity> MultiTypeTaxCodeList
        {
            get
            {
                return _multiTypeTaxCodeList;
            }

            set
            {
                Set(() => MultiTypeTaxCodeList, ref _multiTypeTaxCodeList, value);
            }
        }

        private TaxCodesEntity _selectedTaxCode;
        public TaxCodesEntity SelectedTaxCode
        {
            get
            {
                return _selectedTaxCode;
            }

            set
            {
                Set(() => SelectedTaxCode, ref _selectedTaxCode, value);
            }
        }

        /// <summary>
        /// Records whether the last dialog was opened for a single tax code (true) or for multiple
        /// tax codes (false). The same value is passed to the navigation call.
        /// </summary>
        private bool _isAddSingleTax;

        private RelayCommand _addSingleTaxCommand;
        public RelayCommand AddSingleTaxCommand
        {
            get
            {
                return _addSingleTaxCommand ?? (_addSingleTaxCommand = new RelayCommand(AddSingleTax));
            }
        }

        private RelayCommand _addMultiTaxCommand;
        public RelayCommand AddMultiTaxCommand
        {
            get
            {
                return _addMultiTaxCommand ?? (_addMultiTaxCommand = new RelayCommand(AddMultiTax));
            }
        }

        private RelayCommand _addRateCommand;
        public RelayCommand AddRateCommand
        {
            get
            {
                // CanAddRate always returns true, so this command is always enabled.
                return _addRateCommand ?? (_addRateCommand = new RelayCommand(AddRate, CanAddRate));
            }
        }

        private RelayCommand _editTaxCommand;
        public RelayCommand EditTaxCommand
        {
            get
            {
                // Enabled only while SelectedTaxCode is not null.
                return _editTaxCommand ?? (_editTaxCommand = new RelayCommand(EditTax, CanEditTax));
            }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchFilterTaxList));
            }
        }

        private RelayCommand _clearSearchCommand;
        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearchFilters));
            }
        }

        private RelayCommand _getMultiTypeTaxCodesCommand;
        public RelayCommand GetMultiTypeTaxCodesCommand
        {
            get
            {
                return _getMultiTypeTaxCodesCommand ?? (_getMultiTypeTaxCodesCommand = new RelayCommand(GetMultiTypeTaxCodes));
            }
        }

        public MaintainTaxCodeItemViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// This parameterless constructor uses a design-time navigation context. It loads sample
        /// tax codes only when running in design mode.
        /// </summary>
        public MaintainTaxCodeItemViewModel()
         : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                GetTaxCodeList();
            }
        }

        public override void Refresh(object parameter)
        {
            // A null parameter skips reloading, but base.Refresh is still called.
            if (parameter != null)
            {
                // The parameter is expected to be a CountryEntityDummyScrollable, and its Entity
                // becomes the selected country.
                var selectedCountry = parameter as CountryEntityDummyScrollable;
                SelectedCountry = selectedCountry.Entity;
                GetTaxCodeList();
            }
            base.Refresh(parameter);
        }

        private void GetTaxCodeList()
        {
            // Clearing the list first means the next assignment counts as a change, so bindings
            // see a replaced list even if the same instance comes back.
            TaxCodeList = null;
            TaxCodeList = Randomizer.MaintainTaxCodeItemGetTaxCodeList();
        }

        private void AddSingleTax()
        {
            _isAddSingleTax = true;
            // Opens the tax-code dialog in single mode and passes RefreshTaxList as the callback.
            VMService.ModuleNavigationService.AccountMaintenance.AddSingleTaxCodeDialogNavigation(NavigationContext, _isAddSingleTax, RefreshTaxList);
        }

        private void AddMultiTax()
        {
            _isAddSingleTax = false;
            // Uses the same navigation call as AddSingleTax, with the flag set to false for multi
            // mode.
            VMService.ModuleNavigationService.AccountMaintenance.AddSingleTaxCodeDialogNavigation(NavigationContext, _isAddSingleTax, RefreshTaxList);
        }
       
        private void AddRate()
        {            
        }

        private bool CanAddRate()
        {
            return true;
        }

        private void EditTax()
        {           
        }

        private bool CanEditTax()
        {
            return SelectedTaxCode != null;
        }

        private void SearchFilterTaxList()
        {           
        }

        private void ClearSearchFilters()
        {            
        }

        private void GetMultiTypeTaxCodes()
        {
            MultiTypeTaxCodeList = Randomizer.MaintainTaxCodeGetMultiTypeTaxCodeList();
        }

        private void RefreshTaxList()
        {            
        }

        public override void Cleanup()
        {
            // Each list is cleaned up before its reference is dropped. A list that was never
            // loaded is skipped.
            if (TaxCodeList != null)
            {
                TaxCodeList.Cleanup();
                TaxCodeList = null;
            }

            if (MultiTypeTaxCodeList != null)
            {
                MultiTypeTaxCodeList.Cleanup();
                MultiTypeTaxCodeList = null;
            }

            // Nulling the cached commands makes their getters create new instances if they are
            // read again.
            _addMultiTaxCommand = null;
            _addRateCommand = null;
            _addSingleTaxCommand = null;
            _clearSearchCommand = null;
            _editTaxCommand = null;
            _getMultiTypeTaxCodesCommand = null;
            _searchCommand = null;
            SelectedTaxCode = null;
            SelectedCountry = null;
            base.Cleanup();
        }
    }
}
