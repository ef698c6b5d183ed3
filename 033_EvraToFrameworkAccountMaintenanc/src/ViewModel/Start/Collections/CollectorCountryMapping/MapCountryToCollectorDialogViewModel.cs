namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Collections.CollectorCountryMapping
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Dialog that moves countries between an available list and a list mapped to one collector,
    /// then saves only the difference: new mappings and removed ones.
    /// </summary>
    public class MapCountryToCollectorDialogViewModel : BaseNavigationViewModel
    {
        #region Local variable declaration

        /// <summary>
        /// The refresh action
        /// </summary>
        private Action _refreshAction;

        /// <summary>
        /// The user name
        /// </summary>
        private string _userName;

        /// <summary>
        /// The user role
        /// </summary>
        public string _userRole;

        /// <summary>
        /// The available countries
        /// </summary>
        private List<CollectorCountryMappedResponse> _availableCountries;

        /// <summary>
        /// The available country list
        /// </summary>
        private CollectorCountryMapCollectionViewModel _availableCountryList;

        /// <summary>
        /// The mapped country list
        /// </summary>
        private CollectorCountryMapCollectionViewModel _mappedCountryList;

        #endregion Local variable declaration

        #region Public property declaration

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        public string UserName
        {
            get { return this._userName; }
            set { this.Set(() => this.UserName, ref this._userName, value); }
        }

        /// <summary>
        /// Gets or sets the user role.
        /// </summary>
        /// <value>
        /// The user role.
        /// </value>
        public string UserRole
        {
            get { return this._userRole; }
            set { this.Set(() => this.UserRole, ref this._userRole, value); }
        }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        private string UserId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the available country list.
        /// </summary>
        /// <value>
        /// The available country list.
        /// </value>
        public CollectorCountryMapCollectionViewModel AvailableCountryList
        {
            get { return _availableCountryList; }
            set { Set(() => AvailableCountryList, ref _availableCountryList, value); }
        }

        /// <summary>
        /// Gets or sets the mapped country list.
        /// </summary>
        /// <value>
        /// The mapped country list.
        /// </value>
        public CollectorCountryMapCollectionViewModel MappedCountryList
        {
            get { return _mappedCountryList; }
            set { Set(() => MappedCountryList, ref _mappedCountryList, value); }
        }

        #endregion Public property declaration

        #region Command Implementations

        /// <summary>
        /// The add country command
        /// </summary>
        private RelayCommand<IEnumerable> _addCountryCommand;

        /// <summary>
        /// Gets the add country command.
        /// </summary>
        /// <value>
        /// The add country command.
        /// </value>
        public RelayCommand<IEnumerable> AddCountryCommand
        {
            get
            {
                return _addCountryCommand
                       ?? (_addCountryCommand = new RelayCommand<IEnumerable>(
                                                    AddCountry, CanAddCountry));
            }
        }

        /// <summary>
        /// The remove country command
        /// </summary>
        private RelayCommand<IEnumerable> _removeCountryCommand;

        /// <summary>
        /// Gets the remove country command.
        /// </summary>
        /// <value>
        /// The remove country command.
        /// </value>
        public RelayCommand<IEnumerable> RemoveCountryCommand
        {
            get
            {
                return _removeCountryCommand
                       ?? (_removeCountryCommand = new RelayCommand<IEnumerable>(
                                                       RemoveCountry, CanRemoveCountry));
            }
        }

        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Command Implementations

        /// <summary>
        /// Initializes a new instance of the <see cref="MapCountryToCollectorDialogViewModel"/> class.
        /// </summary>
        public MapCountryToCollectorDialogViewModel()
            : base("Map Countries To Collector", "Map Countries To Collector")
        {
        }

        /// <summary>
        /// For NavigationViewModel to do any initialisations when binding.
        /// </summary>
        protected override void Initialise()
        {
            AvailableCountryList = new CollectorCountryMapCollectionViewModel(NavigationContext);
            MappedCountryList = new CollectorCountryMapCollectionViewModel(NavigationContext);
        }

        /// <summary>
        /// Triggered when 'IsDirty' value has changed.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override async void Refresh(object parameter)
        {
            // A null parameter skips loading entirely, so the lists stay empty and no transfer
            // handlers are wired.
            if (parameter == null)
            {
                base.Refresh(parameter);
                return;
            }
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                if (parameters.ContainsKey("Object"))
                {
                    // The collector's user id comes only from the "Object" entry; without it
                    // UserId stays null and both the mapping lookup and the save request carry a
                    // null id.
                    var user = parameters["Object"] as CollectorUserDetailsResponseViewModel;
                    if (user != null)
                    {
                        UserName = user.UserName;
                        UserRole = "Collector";
                        UserId = user.UserId;
                    }
                }
                if (parameters.ContainsKey("Action"))
                {
                    _refreshAction = parameters["Action"] as Action;
                }
            }
            // Available countries must be loaded before the mapped ones, because the filter below
            // removes from the available set every country that is already mapped.
            await GetAvailableCountryList();
            await GetMappedCountryList();
            if (_availableCountries != null && _availableCountries.Any() && MappedCountryList != null && MappedCountryList.Any())
            {
                // Countries already mapped are dropped from the raw available list before it is
                // wrapped, so a country never appears in both lists at load. For example,
                // available {A, B, C} and mapped {B} leaves {A, C} available.
                MappedCountryList.ToList().ForEach(x =>
                {
                    // This checks the raw available list, so the country is removed from it
                    // whenever it is already mapped.
                    if (_availableCountries.Any(y => y.CntId == x.CntId))
                    {
                        var selectedAvlCountry = _availableCountries.Where(y => y.CntId == x.CntId).ToList();
                        if (selectedAvlCountry != null && selectedAvlCountry.Any())
                        {
                            selectedAvlCountry.ForEach(z => _availableCountries.Remove(z));
                        }
                    }
                });
            }

            if (_availableCountries != null && _availableCountries.Any())
            {
                // Each response is wrapped in a view model bound to the same navigation context as
                // the lists.
                AvailableCountryList.AddRange(_availableCountries.Select(x => new CollectorCountryMappedResponseViewModel(x, NavigationContext)).ToList());
            }

            if (AvailableCountryList != null && MappedCountryList != null)
            {
                // The cross-wiring lets items taken out of one list be handed back to the other
                // list's UnMapselectedItems.
                AvailableCountryList.TransferItemsAction += MappedCountryList.UnMapselectedItems;
                MappedCountryList.TransferItemsAction += AvailableCountryList.UnMapselectedItems;
                // Either list changing its selection re-evaluates add, remove and save
                // availability.
                MappedCountryList.OnSelectedItemsChanged += RaiseCommandChanges;
                AvailableCountryList.OnSelectedItemsChanged += RaiseCommandChanges;
            }
            // Refresh subscribes to Closed again on every call, and Cleanup removes only one
            // subscription.
            Closed += ManageCountryNavigationView_Closed;
            base.Refresh(parameter);
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Each command is created lazily, so only a command that already exists is re-queried.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_addCountryCommand != null)
            {
                _addCountryCommand.RaiseCanExecuteChanged();
            }

            if (_removeCountryCommand != null)
            {
                _removeCountryCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Manages the country navigation view closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ManageCountryNavigationView_Closed(object sender, EventArgs e)
        {
            // Closing resets the dirty state of the dialog and both lists, so CanSave is false
            // when it is opened again.
            ClearIsDirty();
            AvailableCountryList?.ClearIsDirty();
            MappedCountryList?.ClearIsDirty();
        }

        /// <summary>
        /// Gets the available country list.
        /// </summary>
        /// <returns></returns>
        private async Task GetAvailableCountryList()
        {
            // The previous token is released first, so a request still running from an earlier
            // load is cancelled.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            _availableCountries = null;
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves _availableCountries null, which the
                // caller treats as no available countries.
                _availableCountries = await VMService.DataService.SSFinanceAPI.GetCollectorAvailableCountries(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the mapped country list.
        /// </summary>
        /// <returns></returns>
        private async Task GetMappedCountryList()
        {
            // This also releases the token used by the available-countries load. That is harmless
            // only because that call has already been awaited.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            List<CollectorCountryMappedResponse> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetCollectorCountryMapping(UserId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The selection handler is attached only when the collector already has mappings. With
            // none, only the handler added later in Refresh is attached.
            if (result != null && result.Any())
            {
                MappedCountryList.AddRange(result.Select(x => new CollectorCountryMappedResponseViewModel(x, NavigationContext)).ToList());
                // Plain assignment replaces any handler already on the list; Refresh adds
                // RaiseCommandChanges on top afterwards.
                MappedCountryList.OnSelectedItemsChanged = OnSelectedAvlCountryItemsChanged;
            }
        }

        /// <summary>
        /// Called when [selected item changed].
        /// </summary>
        private void OnSelectedAvlCountryItemsChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance [can add country] the specified selected countries.
        /// </summary>
        /// <param name="selectedCountries">The selected countries.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can add country] the specified selected countries; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAddCountry(IEnumerable selectedCountries)
        {
            // Enabled only while the available list is idle and has at least one selected country
            // item. The command argument itself is not inspected.
            return AvailableCountryList != null && !AvailableCountryList.IsBusy && AvailableCountryList.SelectedItems != null && AvailableCountryList.SelectedItems.OfType<CollectorCountryMappedResponseViewModel>().Any();
        }

        /// <summary>
        /// Adds the country.
        /// </summary>
        /// <param name="selectedCountries">The selected countries.</param>
        private void AddCountry(IEnumerable selectedCountries)
        {
            if (MappedCountryList != null)
            {
                // The selected items are mapped into the mapped list; removal from the available
                // list relies on the TransferItemsAction wiring.
                MappedCountryList.MapItems(selectedCountries);
                AddIsDirty();
            }
        }

        /// <summary>
        /// Determines whether this instance [can remove country] the specified selected countries.
        /// </summary>
        /// <param name="selectedCountries">The selected countries.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can remove country] the specified selected countries; otherwise, <c>false</c>.
        /// </returns>
        private bool CanRemoveCountry(IEnumerable selectedCountries)
        {
            return MappedCountryList != null && !MappedCountryList.IsBusy && MappedCountryList.SelectedItems != null && MappedCountryList.SelectedItems.OfType<CollectorCountryMappedResponseViewModel>().Any();
        }

        /// <summary>
        /// Removes the country.
        /// </summary>
        /// <param name="selectedCountries">The selected countries.</param>
        private void RemoveCountry(IEnumerable selectedCountries)
        {
            if (AvailableCountryList != null)
            {
                // Removal is the mirror of adding: the selected items are mapped back into the
                // available list.
                AvailableCountryList.MapItems(selectedCountries);
                AddIsDirty();
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>true if this instance can save; otherwise, false.</returns>
        public bool CanSave()
        {
            // Save is enabled if the dialog or either list is dirty. Because && binds tighter than
            // ||, each list is checked only when it exists.
            return IsDirty || AvailableCountryList != null && AvailableCountryList.IsDirty || MappedCountryList != null && MappedCountryList.IsDirty;
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            if (CanSave())
            {
                // Fire-and-forget: the task is not awaited, so Save returns before the request
                // completes, and exceptions other than cancellation surface only on the task.
                var save = SaveCounties();
            }
        }

        /// <summary>
        /// Saves the counties.
        /// </summary>
        /// <returns></returns>
        public async Task SaveCounties()
        {
            AddIsBusy();
            bool result = false;
            ReleaseCurrentCancelationToken();
            var cancelationToken = CreateCurrentCancelationToken();

            List<string> requestCountryIdList = new List<string>();
            List<string> requestDelCucmIdList = new List<string>();

            // An empty CucmId marks a country that has no mapping yet, so only newly added
            // countries are sent as new mappings.
            if (MappedCountryList != null && MappedCountryList.Where(x => string.IsNullOrWhiteSpace(x.CucmId)).Any())
            {
                requestCountryIdList.AddRange(MappedCountryList.Where(x => string.IsNullOrWhiteSpace(x.CucmId)).Select(x => x.CntId));
            }

            // A non-empty CucmId in the available list marks a country that was mapped at load and
            // has since been removed, so its mapping id is sent for deletion.
            if (AvailableCountryList != null && AvailableCountryList.Where(x => !string.IsNullOrWhiteSpace(x.CucmId)).Any())
            {
                requestDelCucmIdList.AddRange(AvailableCountryList.Where(x => !string.IsNullOrWhiteSpace(x.CucmId)).Select(x => x.CucmId));
            }

            var request = new CountriesMappingToCollector()
            {
                UserId = UserId,
                MappedCountryId = requestCountryIdList,
                DeletedCntCucmIds = requestDelCucmIdList,
            };

            try
            {
                // A cancelled save leaves result false, so no refresh or confirmation follows, but
                // the dialog still closes below.
                result = await VMService.DataService.SSFinanceAPI.SaveCountriesMappedToCollector(request, cancelationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                // Invoke throws if no "Action" entry was passed in Refresh.
                _refreshAction.Invoke();
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Confirmation, "Details saved successfully");
            }

            // The dirty flag is cleared and the dialog closed whether or not the save succeeded.
            ClearIsDirty();
            CloseAfterSave();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (MappedCountryList != null)
            {
                // Unsubscribing reads the other list, which may already be null, so this relies on
                // both lists being set together in Initialise.
                MappedCountryList.TransferItemsAction -= AvailableCountryList.UnMapselectedItems;
                MappedCountryList.OnSelectedItemsChanged -= RaiseCommandChanges;
                MappedCountryList.Cleanup();
            }

            if (AvailableCountryList != null)
            {
                AvailableCountryList.TransferItemsAction -= MappedCountryList.UnMapselectedItems;
                AvailableCountryList.OnSelectedItemsChanged -= RaiseCommandChanges;
                AvailableCountryList.Cleanup();
            }

            // The lists are nulled after unsubscribing so that later command queries see no list
            // and return false.
            AvailableCountryList = null;
            MappedCountryList = null;

            _addCountryCommand = null;
            _removeCountryCommand = null;
            _saveCommand = null;

            Closed -= ManageCountryNavigationView_Closed;
            base.Cleanup();
        }
    }
}
