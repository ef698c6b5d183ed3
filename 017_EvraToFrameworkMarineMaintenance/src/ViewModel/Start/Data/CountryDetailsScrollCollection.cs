using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts;

using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using MessageType = EvraTo.Framework.Common.Model.MessageType;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// Filterable country list. Search fields are sent as the request, and the selected row drives
    /// the edit, view, activate and deactivate commands.
    /// </summary>
    public class CountryDetailsScrollCollection : BaseEntityCollection<CountryDetailResponseViewModel>
    {
        #region Members

        private string _continent;
        private string _region;
        private string _countryStatus;
        private string _countryId;
        private string _countryName;
        private bool _showCountriesWithAlert;
        private RelayCommand _editCountryCommand;
        private RelayCommand _viewCountryCommand;
        private RelayCommand _activateCommand;
        private RelayCommand _deactivateCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;

        #endregion

        #region Properties

        public string Continent
        {
            get { return _continent; }
            set { Set(() => Continent, ref _continent, value); }
        }

        public string Region
        {
            get { return _region; }
            set { Set(() => Region, ref _region, value); }
        }

        public string CountryStatus
        {
            get { return _countryStatus; }
            set { Set(() => CountryStatus, ref _countryStatus, value); }
        }

        public string CountryId
        {
            get { return _countryId; }
            set { Set(() => CountryId, ref _countryId, value); }
        }

        public string CountryName
        {
            get { return _countryName; }
            set { Set(() => CountryName, ref _countryName, value); }
        }

        public bool ShowCountriesWithAlert
        {
            get { return _showCountriesWithAlert; }
            set { Set(() => ShowCountriesWithAlert, ref _showCountriesWithAlert, value); }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the country collection.
        /// </summary>
        /// <param name="context">NavigationContext instance.</param>
        public CountryDetailsScrollCollection(INavigationContext context)
            : base(context)
        {
            // Listens for bool messages on this collection's own ID token. Edit passes the same ID
            // to the edit view so a save there can trigger a reload. Cleanup unregisters with the
            // same token.
            Messenger.Default.Register<bool>(this, ID, RefreshCountryList);
            InitialiseContextMenu();
        }

        #endregion

        #region Commands

        /// <summary>
        ///     Command that initialise edit country view.
        /// </summary>
        public RelayCommand EditCountryCommand
        {
            get { return _editCountryCommand ?? (_editCountryCommand = new RelayCommand(EditCountry, CanEditCountry)); }
        }


        /// <summary>
        /// Command that is bind the view detail of country.
        /// </summary>
        public RelayCommand ViewCountryCommand
        {
            get
            {
                return _viewCountryCommand ??
                       (_viewCountryCommand = new RelayCommand(ViewCountryDetails, CanViewCountryDetails));
            }
        }

        /// <summary>
        ///  Command that is bind the active the country.
        /// </summary>
        public RelayCommand ActivateCommand
        {
            get { return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate)); }
        }

        /// <summary>
        ///  Command that is bind the De-Active the country.
        /// </summary>
        public RelayCommand DeactivateCommand
        {
            get { return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate)); }
        }

        /// <summary>
        ///  Command that is bind the searching country grid.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchCountry)); }
        }

        /// <summary>
        ///  Command that is bind the clear country grid.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearchFilter)); }
        }

        #endregion

        /// <summary>
        ///     Refreshes the current view page.
        /// </summary>
        /// <param name="token">
        ///     The task cancellation token.
        /// </param>
        protected override async Task Refresh(CancellationToken token)
        {
            // Every reload, whether from search, clear, a message or a status change, goes through
            // this one fetch.
            await GetCountryMaintaineeDetail(token);
        }

        #region Protected Methods

        protected override void OnSelectedItemChanged()
        {
            // All four CanExecute checks depend on SelectedItem, so buttons and menu entries must
            // be re-evaluated when the selection changes.
            RaiseCommandChanged();
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry") },
                new MenuItem { Label = "View", Command = ViewCountryCommand, Icon = new ResourceIcon("ViewGeometry") },
                new MenuItem{Label= "Activate",Command=ActivateCommand,Icon=new ResourceIcon("ReactivateHazard")},
                new MenuItem{Label= "De-Activate",Command=DeactivateCommand,Icon=new ResourceIcon("DeactivateHazard")}
            };
        }


        /// <summary>
        /// Method that gets the country details corresponding to the search filters.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCountryMaintaineeDetail(CancellationToken token)
        {
            // Busy indicator is counted. RemoveIsBusy sits in finally so the count stays balanced
            // when the call is cancelled or throws.
            AddIsBusy();
            var request = new CountryDetailRequest
            {
                Continent = Continent,
                Region = Region,
                CountryId = CountryId,
                CountryName = CountryName,
                ShowCountryWithAlert = ShowCountriesWithAlert
            };

            // CountryStatus is text from the filter. Convert.ToBoolean accepts "True" or "False"
            // in any case and throws FormatException for other text. Blank means no status filter,
            // so IsActive is sent as null.
            if (!string.IsNullOrWhiteSpace(CountryStatus))
            {
                request.IsActive = Convert.ToBoolean(CountryStatus);
            }
            else
                request.IsActive = null;

            List<CountryDetailResponse> response = null;
            try
            {
                // Cancellation is swallowed. The response then stays null and no rows are added.
                response = await VMService.DataService.MaintainerService.GetCountryMaintainerDetail(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result adds nothing.
            if (response != null && response.Any())
            {
                AddRange(response.Select(x => new CountryDetailResponseViewModel(x, NavigationContext)));
            }
        }

        private void OnCountryDetailsSaved(CountryDetailsViewModel countryDetails)
        {
            if (countryDetails != null)
            {
            }
        }


        /// <summary>
        ///     Raise changed for the commands to force a state re-evaluation on the command.
        /// </summary>
        private void RaiseCommandChanged()
        {
            // The getters create the commands lazily, so each one exists once it is touched here.
            EditCountryCommand?.RaiseCanExecuteChanged();
            ActivateCommand?.RaiseCanExecuteChanged();
            DeactivateCommand?.RaiseCanExecuteChanged();
            ViewCountryCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        ///  Method that check that view country detail command can execute.
        /// </summary>
        /// <returns></returns>
        private bool CanViewCountryDetails()
        {
            return SelectedItem != null
                ;
        }

        /// <summary>
        /// Method that is bind to the viewcountry detail command.
        /// </summary>
        /// <returns></returns>
        private void ViewCountryDetails()
        {
            if (CanViewCountryDetails())
            {
                // View passes true and no token, so closing that view never sends a refresh to
                // this list.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditCountryView(NavigationContext, SelectedItem.Entity.CountryId, true, null);
            }
        }

        /// <summary>
        ///  Method that check that edit country command can execute.
        /// </summary>
        /// <returns></returns>
        private bool CanEditCountry()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Method that is bind to the edit country command.
        /// </summary>
        /// <returns></returns>
        private void EditCountry()
        {
            if (CanEditCountry())
            {
                // Passing ID lets the edit view send the refresh message this instance registered
                // for.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditCountryView(NavigationContext, SelectedItem.Entity.CountryId, false, ID);
            }

        }

        /// <summary>
        /// Method that checks whether the activate command can execute.
        /// </summary>
        /// <returns></returns>
        private bool CanActivate()
        {
            // Activate is offered only for inactive rows and Deactivate only for active ones, so
            // at most one of them is enabled for a selection.
            return SelectedItem != null && !SelectedItem.IsActive;
        }

        /// <summary>
        /// Method that is bind to active country command.
        /// </summary>
        private void Activate()
        {
            // Nothing changes here. The update runs only in the confirmation callback.
            VMService.DialogService.Confirm("Are you sure want to activate selected country?", ConfirmActivateCountry);
        }

        /// <summary>
        /// Method that gets the confirmation from the user and active the country.
        /// </summary>
        /// <param name="confirm"></param>
        private void ConfirmActivateCountry(bool? confirm)
        {
            // The selection is checked again because it may have changed or been cleared while the
            // dialog was open.
            if (((confirm == true) && (SelectedItem != null)) && !string.IsNullOrWhiteSpace(SelectedItem.CountryId))
            {
                ActivateSelectedCountry(SelectedItem.CountryId);
            }
        }

        /// <summary>
        /// Method that update the country to active
        /// </summary>
        /// <param name="countryId"></param>
        private async Task ActivateSelectedCountry(string countryId)
        {
            // The previous token is released before a new one is taken, so this update runs under
            // its own token.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            UpdateResponse<bool> response = null;

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(countryId))
                {
                    response = await VMService.DataService.MaintainerService.ActivateCountry(countryId, true, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Zero affected records counts as failure. A cancelled call also leaves the response
            // null and shows the failure message.
            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Country activated successfully.");
                // A reload brings in the new IsActive value, which the activate and deactivate
                // commands read.
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Country activation failed.");
            }
        }


        /// <summary>
        /// Method checks is used for whether disable the de-active button.
        /// </summary>
        /// <returns></returns>
        private bool CanDeactivate()
        {
            return SelectedItem != null && SelectedItem.IsActive;
        }


        /// <summary>
        /// Method that is bind to the de-active country 
        /// </summary>
        private void Deactivate()
        {
            VMService.DialogService.Confirm("Are you sure want to deactivate selected country?", ConfirmDeactivateCountry);
        }

        /// <summary>
        /// Method that gets the confirmation from the  user for de-activating the country.
        /// </summary>
        /// <param name="confirm"></param>
        private void ConfirmDeactivateCountry(bool? confirm)
        {
            // The selection is checked again after the dialog, as in activation.
            if (((confirm == true) && (SelectedItem != null)) &&
                !string.IsNullOrWhiteSpace(SelectedItem.CountryId))
            {
                DeactivateSelectedCountry(SelectedItem.CountryId);
            }
        }


        /// <summary>
        ///  Method that update the country to De-Active
        /// </summary>
        /// <param name="countryId"></param>
        private async Task DeactivateSelectedCountry(string countryId)
        {

            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            UpdateResponse<bool> response = null;

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(countryId))
                {
                    response = await VMService.DataService.MaintainerService.DeactivateCountry(countryId, true, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Same success rule as activation: more than zero records affected.
            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Country deactivated successfully.");
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Country deactivation failed.");
            }
        }

        private void Save(bool isActivated) 
        {
            UpdateResponse<CountryDetailsEntity> response = null;
            ReleaseCurrentCancelationToken();
         
            AddIsBusy();
            try
            {
                response = new UpdateResponse<CountryDetailsEntity> { OperationSuccess = true };
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.OperationSuccess)
            {
                // Sends on the "AddEditCountry" token, not on this instance's ID, so this list's
                // own handler does not receive it.
                Messenger.Default.Send(true, "AddEditCountry");
                if(isActivated)
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Country activated successfully.");
                else
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Country deactivated successfully.");
            }
            else
            {
                if (isActivated)
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Country activation failed.");
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Country deactivation failed.");
            }
        }

        private void SearchCountry()
        {
            Refresh();
        }

        /// <summary>
        /// Resets every filter to its default and reloads.
        /// </summary>
        private void ClearSearchFilter()
        {
            CountryName = null;
            Continent = null;
            Region = null;
            CountryId = null;
            ShowCountriesWithAlert = false;
            // The cleared state still filters: only active countries are listed, not all.
            CountryStatus = "True";
            Refresh();
        }

        /// <summary>
        /// Handler for the method that check the country has added or not. If it is true
        /// refeshed the country grid
        /// </summary>
        /// <param name="isValid"></param>
        private void RefreshCountryList(bool isValid)
        {
            // A false message is ignored. Only true triggers a reload.
            if (isValid)
                Refresh();
        }

        /// <summary>
        /// Unregisters with the same token used in the constructor, then drops the cached commands
        /// so the getters would rebuild them.
        /// </summary>
        public override void Cleanup()
        {
            //Unregistering the message events
            Messenger.Default.Unregister<bool>(this, ID, RefreshCountryList);

            
            _searchCommand = null;
            _clearCommand = null;
            _editCountryCommand = null;
            _activateCommand = null;
            _deactivateCommand = null;
            _viewCountryCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
