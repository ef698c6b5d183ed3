/*
 * Drives the add/edit dialog that maps a country to a default vendor warehouse. RefreshAsync
 * builds a fresh request and reads a navigation dictionary holding a mapping id, a country id and
 * a parent refresh action. It then creates the vendor lookup, loads countries and, when a mapping
 * id is present, fetches that mapping to preselect its company and country. Picking a country or a
 * company writes CountryId or DefWarehouseId into the request and re-queries SaveCommand. Save
 * posts the request entity and, on success, alerts, runs the parent callback and closes. The
 * lookup and the country list must exist before edit data is applied, because GetEditFetchData
 * skips either selection when its target is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.WarehouseAutomation
{
    public class AddEditWarehouseAutomationViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Callback taken from the "ActionToBePerformed" entry and invoked after a successful save
        /// so the opener can reload; it stays null when no Action was passed.
        /// </summary>
        private Action _refreshParent; 

        private List<CountryDetails> _countries;
        private CountryWarehouseMappingDetailsResponse _countryWarehouseEditResponse;
        private CountryDetails _selectedCountry;
        private CompanyLookupControlViewModel _companyLookup;
        private CountryWarehouseMappingRequestViewModel _countryWarehouseRequest;
        /// <summary>
        /// Set to false on every refresh that receives a dictionary; nothing in this class sets it
        /// to true.
        /// </summary>
        private bool _isCountryEditable;
        #endregion

        #region Public Properties
        public List<CountryDetails> Countries
        {
            get
            {
                return _countries;
            }
            set
            {
                Set(() => Countries, ref _countries, value);
            }
        }

        public CountryWarehouseMappingDetailsResponse CountryWarehouseEditResponse
        {
            get
            {
                return _countryWarehouseEditResponse;
            }
            set
            {
                Set(() => CountryWarehouseEditResponse, ref _countryWarehouseEditResponse, value);
            }
        }

        public CountryDetails SelectedCountry
        {
            get
            {
                return _selectedCountry;
            }
            set
            {
                Set(() => SelectedCountry, ref _selectedCountry, value);
                // Copies the chosen country's CntId into the request only when both the selection
                // and the request exist, for example selecting CntId "12" sets CountryId to "12".
                if(SelectedCountry != null && CountryWarehouseRequest != null)
                {
                    CountryWarehouseRequest.CountryId = SelectedCountry.CntId;
                }
                else if (SelectedCountry != null && CountryWarehouseRequest != null)
                {
                    CountryWarehouseRequest.CountryId = null;
                }
                // Re-queries SaveCommand, since CanSave depends on the request's CountryId.
                RaiseCommandChanges();
            }
        }

        public CompanyLookupControlViewModel CompanyLookup
        {
            get => _companyLookup;
            set => Set(() => CompanyLookup, ref _companyLookup, value);
        }

        public CountryWarehouseMappingRequestViewModel CountryWarehouseRequest
        {
            get => _countryWarehouseRequest;
            set => Set(() => CountryWarehouseRequest, ref _countryWarehouseRequest, value);
        }

        public bool IsCountryEditable
        {
            get => _isCountryEditable;
            set => Set(() => IsCountryEditable, ref _isCountryEditable, value);
        }
        #endregion

        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access, so RaiseCommandChanges has to tolerate a null _saveCommand
        /// before the view binds it.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Save, CanSave));
        #endregion

        #region Constructor, init
        /// <summary>
        /// Starts with the add caption; RefreshAsync switches Title to the edit caption when a
        /// mapping id is supplied.
        /// </summary>
        public AddEditWarehouseAutomationViewModel() : base("Add Wharehouse", "Add Wharehouse", null)
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A new request is created on every refresh, before the parameters are read, so the
            // dictionary values below have somewhere to go.
            CountryWarehouseRequest = new CountryWarehouseMappingRequestViewModel(NavigationContext);

            Dictionary<string, object> dict = null;
            // Any parameter that is not a string-to-object dictionary skips everything down to
            // SetStartMarkDirty, leaving no lookup and no country list.
            if (parameter is Dictionary<string, object>)
            {
                dict = (Dictionary<string, object>)parameter;
            }

            if (dict != null)
            {
                if (dict.ContainsKey("CntWarehouseMapId"))
                {
                    if (dict["CntWarehouseMapId"] != null)
                    {
                        // Stored as text; a non-blank PcwId later selects the edit path.
                        CountryWarehouseRequest.PcwId = dict["CntWarehouseMapId"].ToString();
                    }
                }
                if(dict.ContainsKey("ActionToBePerformed"))
                {
                    // The as-cast gives null for a value of any other type, which Save treats as
                    // "no parent to refresh".
                    _refreshParent = dict["ActionToBePerformed"] as Action;
                }

                if(dict.ContainsKey("CountryId"))
                {
                    if (dict.ContainsKey("CountryId"))
                    {
                        // Unlike the mapping id, this value is not null-checked, so a caller that
                        // supplies the key must give it a non-null value.
                        CountryWarehouseRequest.CountryId = dict["CountryId"].ToString();
                    }
                }

                // Both steps run before the edit fetch, because GetEditFetchData only fills the
                // lookup and the country when CompanyLookup and Countries are already set.
                InitializeLookup();
                await SetCountriesAsync();
                IsCountryEditable = false;

                // Edit wins over a bare country id. With only CountryId "12", the matching loaded
                // country is preselected, and FirstOrDefault yields null when no country matches.
                if (!string.IsNullOrWhiteSpace(CountryWarehouseRequest.PcwId))
                {
                    Title = "Edit Wharehouse";
                    await GetEditFetchData(CountryWarehouseRequest.PcwId);
                }
                else if(!string.IsNullOrWhiteSpace(CountryWarehouseRequest.CountryId))
                {
                    SelectedCountry = Countries.Where(e => e.CntId == CountryWarehouseRequest.CountryId).FirstOrDefault();
                }
            }

            // Runs after every assignment made while loading, and CanSave requires the request's
            // IsDirty.
            CountryWarehouseRequest.SetStartMarkDirty();
        }

        /// <summary>
        /// Cancels any earlier token before fetching; the busy count is released in finally even
        /// when the call is cancelled.
        /// </summary>
        public async Task GetEditFetchData(string pcwId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                CountryWarehouseEditResponse = await VMService.DataService.SSVesselPurchasingAPI.GetCntWarehouseMappingByPcwId(pcwId, token);
            }
            catch (OperationCanceledException)
            {
                // dont show error message as cancel operation is intentional
            }
            finally
            {
                RemoveIsBusy();
            }

            // The lookup gets a hand-built item from the stored warehouse id and name, not a
            // search result, so it can show the saved warehouse without a search.
            if(CountryWarehouseEditResponse != null)
            {
                if(CompanyLookup != null)
                {
                    CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>()
                    {
                        Entity = new CompanySearchResponse()
                        {
                            CompanyId = CountryWarehouseEditResponse.WarehouseId,
                            CompanyName = CountryWarehouseEditResponse.WarehouseName
                        }
                    };
                }
                if (Countries != null)
                {
                    // Assigning through the setter also writes the matched CntId into the request.
                    SelectedCountry = Countries.Where(e => e.CntId == CountryWarehouseEditResponse.CountryId).FirstOrDefault();
                }

                RaiseCommandChanges();
            }
        }

        private void InitializeLookup()
        {
             // Restricts the lookup to vendor companies, with currency shown and credit hidden.
             var parameters = new CompanyLookupParameters
             {
                ShowCurrency = true,
                ShowCredit = false,
                CompanyTypes = new List<DataServices.Shared.Enumerations.Common.CompanyTypeEnum>
                {
                    DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Vendor
                }
             };

             // OnSelectedCompanyChanged is handed to the lookup as its selection callback.
             CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, parameters, OnSelectedCompanyChanged);
        }

        private void OnSelectedCompanyChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // The picked company's id becomes the request's default warehouse, and clearing the
            // lookup clears it, so CanSave fails until a company is chosen again.
            if (selectedItem != null)
            {
                CountryWarehouseRequest.DefWarehouseId = selectedItem.Entity.CompanyId;
            }
            else
            {
                CountryWarehouseRequest.DefWarehouseId = null;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads all countries with an empty CountryRequest filter. A null reply becomes an empty
        /// list, while a cancellation leaves Countries as it was.
        /// </summary>
        private async Task SetCountriesAsync()
        {
            var filter = new CountryRequest();
            var token = CreateCurrentCancelationToken();
            // Drops the old selection before the list is replaced, so no CountryDetails from an
            // earlier list stays selected.
            SelectedCountry = null;
            AddIsBusy();
            try
            {
                var countries = await VMService.DataService.SSSharedAPI.GetCountries(filter, token);
                Countries = countries != null ? countries.ToList() : new List<CountryDetails>();
            }
            catch (OperationCanceledException)
            {
                // dont show error message as this was an intentional cancellation
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void RaiseCommandChanges()
        {
            // The command exists only once the view has read SaveCommand.
            if(_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Commands

        /// <summary>
        /// Uses the current cancellation token rather than creating one. A false reply or a
        /// cancellation leaves isSucess false, so no alert is shown, no callback runs and the
        /// dialog stays open.
        /// </summary>
        public async void Save()
        {
            var isSucess = false;

            AddIsBusy();
            try
            {
                var cancellationToken = GetCurrentCancellationToken();
                isSucess = await VMService.DataService.SSVesselPurchasingAPI.SaveCountryWarehouseMappingDetails(CountryWarehouseRequest.Entity, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                // dont show error message as cancel operation is intentional
            }
            finally
            {
                RemoveIsBusy();
            }

            if (isSucess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, $"Warehouse country added successfully");
                if(_refreshParent != null)
                {
                    // Runs before CloseAfterSave, so the opener reloads while this dialog is still
                    // alive.
                    _refreshParent.Invoke();
                }
                CloseAfterSave();
            }
        }
        /// <summary>
        /// Requires a dirty request whose entity has both ids. For example, CountryId "12" with
        /// DefWarehouseId blank returns false until a vendor is picked.
        /// </summary>
        public bool CanSave()
        {
            return CountryWarehouseRequest != null && CountryWarehouseRequest.IsDirty && CountryWarehouseRequest.Entity != null
                && !string.IsNullOrWhiteSpace(CountryWarehouseRequest.Entity.CountryId) && !string.IsNullOrWhiteSpace(CountryWarehouseRequest.Entity.DefWarehouseId);
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up the owned request and lookup, then drops the remaining references, including
        /// the parent callback, before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedCountry != null)
            {
                _selectedCountry = null;
            }

            if(_countries != null)
            {
                _countries = null;
            }

            if(_countryWarehouseRequest != null)
            {
                _countryWarehouseRequest.Cleanup();
                _countryWarehouseRequest = null;
            }

            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }

            if(_countryWarehouseEditResponse != null)
            {
                _countryWarehouseEditResponse = null;
            }

            _refreshParent = null;

            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
