/*
 * Loads a vessel's voyage reporting setup into a navigation tab, lets the user edit it, and saves
 * it. RefreshAsync takes a VoyageListParameter and, under one cancellation token, loads the
 * vessel's capacities, setup details, header, tank lookups, project cargo flag and cargo discharge
 * check in parallel. It then builds a parameter tab and a tank tab around the shared
 * VoyageSetupDetailsViewModel. The tank tab reports edits back through RaiseCommandChanges so the
 * save command is re-evaluated. Saving copies tab data into the setup entity and saves it, and its
 * SaveExecuted event then leads to the cargo discharge save, clearing dirty state and closing.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.VesselSetup
{
    public class VesselSetupNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Each data field below is filled by its own loader during RefreshAsync and is set to null
        /// first, so a cancelled load leaves it null rather than holding the previous vessel's
        /// data.
        /// </summary>
        private List<VesselOilCapacity> _oilCapacities;
        private VoyageListParameter _parameter;
        private List<Lookup> _locationList;
        private List<Lookup> _cargoTypeList;
        private List<Lookup> _heatTypeList;
        /// <summary>
        /// Setup view model that both tabs edit and that Save persists; after SetSetupDetailAsync
        /// runs it is non-null, because a missing or cancelled response produces a blank one.
        /// </summary>
        private VoyageSetupDetailsViewModel _setupDetail;
        /// <summary>
        /// Set in Initialise from the module security key; it gates CanSave and is passed to both
        /// tabs as their edit permission.
        /// </summary>
        private bool _canEditVoyageSetup;
        private List<VesselCargoSpecification> _vesselCargoSpecifications;
        private VesselParameterTabViewModel _parameterTab;
        private VesselTankTabViewModel _tankTab;
        /// <summary>
        /// Stays null when the vessel has not been loaded or the request was cancelled, and is
        /// passed to the tank tab as is.
        /// </summary>
        private bool? _isProjectCargoRequired;
        private CargoDischargeSetupTabViewModel _cargoDischargeSetupTab;
        private ValidateCargoDischargeResponse _validateCargoDischargeResponse;
        private TabCollectionViewModel _items;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public RelayCommand SaveCommand
        {
            // Created lazily on first access; Cleanup sets the field to null, and
            // RaiseCommandChanges only notifies once the command exists.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region Constructor

        public VesselSetupNavigationViewModel()
            : base("Vessel Setup", "Vessel Setup", new ResourceIcon("VoyageVesselSetupGeometry"))
        {
            // At design time there is no real context, so the constructor builds sample tabs from
            // a design context with two cargo specifications and no loaded data.
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());

                var vesselCargoSpecifications = new List<VesselCargoSpecification>
                {
                    VesselCargoSpecification.GasCarrier,
                    VesselCargoSpecification.ContainerCarrier
                };

                Items = new TabCollectionViewModel(NavigationContext,
                                                   new TabItemViewModel[]
                                                       {
                                                           new VesselParameterTabViewModel(NavigationContext, null, _oilCapacities, false),
                                                           new VesselTankTabViewModel(NavigationContext,
                                                                                      null,
                                                                                      null,
                                                                                      null,
                                                                                      null,
                                                                                      vesselCargoSpecifications,
                                                                                      false,
                                                                                      null,
                                                                                      null)
                                                       });
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Parameters of any type other than VoyageListParameter are ignored, and the current state
        /// is left as it was.
        /// </summary>
        public override async Task RefreshAsync(object parameter)

        {
            var listParameter = parameter as VoyageListParameter;

            if (listParameter != null)
            {
                _parameter = listParameter;

                // Releases the token of an earlier refresh before creating a new one, so loads
                // still running from an earlier vessel are tied to the old token and this refresh
                // uses the new one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // With a blank vessel id nothing is loaded, and the tabs below are rebuilt from
                // whatever _setupDetail holds from an earlier refresh, or are skipped when it is
                // null.
                if (!string.IsNullOrWhiteSpace(_parameter.VesselId))
                {
                    // These loads are independent and run concurrently; each one catches its own
                    // cancellation and pairs AddIsBusy with RemoveIsBusy, so WhenAll completes
                    // even when the token is cancelled.
                    await Task.WhenAll(
                        SetFuelDetailsAsync(_parameter.VesselId, token),
                        SetSetupDetailAsync(_parameter.VesselId, token),
                        SetVesselHeaderDetailAsync(_parameter.VesselId),
                        SetTankHeatTypeAsync(token),
                        SetTankCargoTypeAsync(token),
                        SetTankLocationAsync(token),
                        SetShowProjectCargoInVoyageReportingAsync(_parameter.VesselId, token),
                         ValidateCargoDischargeAsync(_parameter.VesselId, token)
                    );

                    // Cargo specifications are keyed by the header's VgtId, so they can only be
                    // fetched after the header load above has finished.
                    if (VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null)
                    {
                        await GetVesselCargoSpecificationAsync(VesselHeaderDetail.VesselDetail.VgtId, token);
                    }
                }

                // Tabs are built only after all loads finish, because their constructors take the
                // loaded lookups, capacities and permission as they stand at that moment.
                if (_setupDetail != null)
                {
                    _parameterTab = new VesselParameterTabViewModel(NavigationContext, _setupDetail, _oilCapacities,
                                                                        _canEditVoyageSetup);

                    // The setup view model validates through delegates supplied by the tabs, so
                    // its validation follows the current tab instances.
                    _setupDetail.ValidateParameters = _parameterTab.ValidateItems;

                    // RaiseCommandChanges is handed to the tank tab so its edits can re-evaluate
                    // CanSave.
                    _tankTab = new VesselTankTabViewModel(NavigationContext, _setupDetail, _locationList, _cargoTypeList,
                                                              _heatTypeList, _vesselCargoSpecifications,
                                                              _canEditVoyageSetup, _isProjectCargoRequired, RaiseCommandChanges);

                    _setupDetail.ValidateCollections = _tankTab.ValidateItems;
                    Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
                                                                              {
                                                                                  _parameterTab,
                                                                                  _tankTab
                                                                              });


                }
            }
        }

        protected override void Initialise()
        {
            // Reads a single permission flag from the module's security service.
            _canEditVoyageSetup = VMService.ModuleService.GetSecurityKey("VoyageReporting", "212A2CF1-4AD0-4076-943E-92520712C7D5").Permission;
        }

        /// <summary>
        /// Notifies the save command before the base commands, skipping it when it has not yet been
        /// created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is blocked only while a setup detail exists and is busy.
        /// </summary>
        public override bool CanClose()
        {
            return _setupDetail == null || !_setupDetail.IsBusy;
        }
        /// <summary>
        /// The response is stored in a field; a cancelled call leaves it at its previous value
        /// because the field is not cleared first.
        /// </summary>
        private async Task ValidateCargoDischargeAsync(string vesselId, System.Threading.CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _validateCargoDischargeResponse = await VMService.DataService.SSMarineVoyageReportingAPI.ValidateCargoDischarge(vesselId ,token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanSave()
        {
            // Saving needs the edit permission, a navigation context and unsaved changes in that
            // context.
            return _canEditVoyageSetup && NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Without a loaded setup entity the command does nothing.
            if (_setupDetail != null && _setupDetail.Entity != null)
            {
                if (_tankTab != null)
                {
                    // Replaces the entity's tank rows with the tank tab's current rows; any row
                    // with a blank VtaId or marked deleted forces the setup to dirty, so SaveAsync
                    // takes the full save path.
                    _setupDetail.Entity.VesselTankCargoDetail = _tankTab.GetVesselTankCargoDetailEntities();

                    if (_setupDetail.Entity.VesselTankCargoDetail != null && _setupDetail.Entity.VesselTankCargoDetail.Any(x => string.IsNullOrWhiteSpace(x.VtaId) || x.IsDeleted == true))
                    {
                        _setupDetail.AddIsDirty();
                    }

                    // The same rule applies to container hold rows, keyed by VchId.
                    _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail = _tankTab.GetContainerHoldsAndCapacityDimensionEntities();

                    if (_setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail != null && _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail.Any(x => string.IsNullOrWhiteSpace(x.VchId) || x.IsDeleted == true))
                    {
                        _setupDetail.AddIsDirty();
                    }

                    _setupDetail.IsProjectCargoRequired = _tankTab.ShowProjectCargoInVoyageReporting;
                }

                // A dirty but invalid cargo discharge tab stops the save: the tab is selected and
                // the user is alerted instead.
                if (_cargoDischargeSetupTab != null && _cargoDischargeSetupTab.CheckIsDirty() && _cargoDischargeSetupTab.CheckIsValid() == false)
                {
                    _cargoDischargeSetupTab.IsSelected = true;
                    VMService.DialogService.Alert("Please remove empty equipments");
                }
                else
                {
                    // Started without awaiting, because a command handler cannot await; SaveAsync
                    // reports its own errors through an alert.
                    _ = SaveAsync();
                }
            }
        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                // Old integer properties are refreshed before either save path so the persisted
                // values match the edited ones.
                SaveValuesToOldProperties();
                // A dirty setup is saved through its own Save, which raises SaveExecuted and
                // continues in OnSaveExecuted; otherwise the cargo discharge setup is saved
                // directly.
                if (_setupDetail.IsDirty)
                {
                    await _setupDetail.Save();
                }
                else
                {
                    await SaveSetupDetails();
                }
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Vessel setup could not be saved. " + ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void SaveValuesToOldProperties()
        {
            // Each New value is floored into the matching integer property and null stays null;
            // for example NewMcr 1234.9 gives Mcr 1234, and a negative -2.5 gives -3 because Floor
            // rounds down.
            _setupDetail.ElectricalLoad = _setupDetail.NewElectricalLoad.HasValue ? (int)Math.Floor(_setupDetail.NewElectricalLoad.Value) : (int?)null;
            _setupDetail.Mcr = _setupDetail.NewMcr.HasValue ? (int)Math.Floor(_setupDetail.NewMcr.Value) : (int?)null;
            _setupDetail.McrRpm = _setupDetail.NewMcrRpm.HasValue ? (int)Math.Floor(_setupDetail.NewMcrRpm.Value) : (int?)null;
            _setupDetail.Ncr = _setupDetail.NewNcr.HasValue ? (int)Math.Floor(_setupDetail.NewNcr.Value) : (int?)null;
            _setupDetail.NcrRpm = _setupDetail.NewNcrRpm.HasValue ? (int)Math.Floor(_setupDetail.NewNcrRpm.Value) : (int?)null;
            _setupDetail.ServiceConsumptionSpeed = _setupDetail.NewServiceConsumptionSpeed.HasValue ? (int)Math.Floor(_setupDetail.NewServiceConsumptionSpeed.Value) : (int?)null;
        }

        /// <summary>
        /// Runs only when the setup save reports success; a dirty cargo discharge tab is saved
        /// next, which then clears dirty state and closes, and otherwise this method does so
        /// itself.
        /// </summary>
        private void OnSaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            if (eventOccurred != null && eventOccurred.Data)
            {
                if (_cargoDischargeSetupTab != null && _cargoDischargeSetupTab.CheckIsDirty())
                {
                    _ = SaveSetupDetails();
                }
                else
                {
                    ClearDirty();
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Any property change on the setup detail re-evaluates the save command.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        private async Task SetFuelDetailsAsync(string vesId, System.Threading.CancellationToken token)
        {
            _oilCapacities = null;
            AddIsBusy();

            try
            {
                _oilCapacities = await VMService.DataService.VesselServiceCoreAPI.GetVesselCapacityById(vesId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetSetupDetailAsync(string vesId, System.Threading.CancellationToken token)
        {
            // Stays null when the call is cancelled, so a cancellation also falls through to a
            // blank setup.
            VoyageSetupDetails setupDetailResponse = null;
            AddIsBusy();

            try
            {
                var response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(vesId, token);
                setupDetailResponse = response;
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (setupDetailResponse != null)
            {
                // The loaded setup is marked as the clean starting point, and the handlers wire
                // property changes to command refresh and the save result to OnSaveExecuted.
                _setupDetail = new VoyageSetupDetailsViewModel(setupDetailResponse, NavigationContext, false);
                _setupDetail.SetStartMarkDirty();
                _setupDetail.PropertyChanged += OnPropertyChanged;
                _setupDetail.SaveExecuted += OnSaveExecuted;
            }
            else
            {
                CreateNewSetupDetails(vesId);
            }
        }

        /// <summary>
        /// Builds an empty setup for the vessel with the same start mark and handlers as a loaded
        /// one, so later saving behaves the same.
        /// </summary>
        private void CreateNewSetupDetails(string vesId)
        {
            _setupDetail = new VoyageSetupDetailsViewModel(NavigationContext, false);
            _setupDetail.VesId = vesId;
            _setupDetail.SetStartMarkDirty();
            _setupDetail.PropertyChanged += OnPropertyChanged;
            _setupDetail.SaveExecuted += OnSaveExecuted;
        }

        private async Task SetTankHeatTypeAsync(System.Threading.CancellationToken token)
        {
            _heatTypeList = null;
            AddIsBusy();

            try
            {
                _heatTypeList = await VMService.DataService.VesselServiceCoreAPI.GetTankHeatType(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetTankCargoTypeAsync(System.Threading.CancellationToken token)
        {
            _cargoTypeList = null;
            AddIsBusy();

            try
            {
                _cargoTypeList = await VMService.DataService.VesselServiceCoreAPI.GetTankCargoType(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetTankLocationAsync(System.Threading.CancellationToken token)
        {
            _locationList = null;
            AddIsBusy();

            try
            {
                _locationList = await VMService.DataService.VesselServiceCoreAPI.GetTankLocation(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Called only after the header is loaded; the result becomes the tank tab's cargo
        /// specification list.
        /// </summary>
        private async Task GetVesselCargoSpecificationAsync(string vesGenTypeId, System.Threading.CancellationToken token)
        {
            _vesselCargoSpecifications = null;
            AddIsBusy();

            try
            {
                _vesselCargoSpecifications = await VMService.DataService.VesselServiceCoreAPI.GetVesselCargoSpecification(vesGenTypeId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }



        /// <summary>
        /// The header view model is created once and reused across refreshes; only its vessel id
        /// changes before it reloads, and this call takes no cancellation token.
        /// </summary>
        private async Task SetVesselHeaderDetailAsync(string vesId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task SetShowProjectCargoInVoyageReportingAsync(string vesselId, System.Threading.CancellationToken token)
        {
            _isProjectCargoRequired = null;
            AddIsBusy();

            try
            {
                _isProjectCargoRequired = await VMService.DataService.VesselServiceCoreAPI.IsProjectCargoRequired(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Saves the cargo discharge rows when the tab exists and yields data; whether or not that
        /// happens, and even after a cancelled call, dirty state is cleared and the view closes at
        /// the end.
        /// </summary>
        private async Task SaveSetupDetails()
        {
            if (_cargoDischargeSetupTab != null)
            {
                var csvData = _cargoDischargeSetupTab.SetSave();

                if (csvData != null)
                {
                    UpdateResponse<SaveCIICargoDischargeSetupRequest> result = new UpdateResponse<SaveCIICargoDischargeSetupRequest>();
                    // This save gets a fresh cancellation token, and any earlier token is released
                    // first.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.SSMarineVoyageReportingAPI.SaveCIICargoDischargeSetupDetails(new SaveCIICargoDischargeSetupRequest { CargoDischargeSetupDetails = csvData, VesselId = _setupDetail?.VesId }, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A success message is shown only when at least one record was affected; a
                    // cancelled call leaves the empty default response, which reports none.
                    if (result != null && result.RecordsAffected > 0)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Cargo Discharge Setup details saved successfully.");
                    }
                }
            }

            ClearDirty();
            CloseAfterSave();
        }

        /// <summary>
        /// The parent context is cleared as well, so the enclosing navigation no longer treats this
        /// tab as having unsaved changes.
        /// </summary>
        private void ClearDirty()
        {
            if (NavigationContext != null)
            {
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }

                NavigationContext.ClearIsDirty();
            }
        }
        #endregion
        #region IDisposable Support

        /// <summary>
        /// Empties the loaded lists, cleans up the child view models and unhooks the setup handlers
        /// before cleaning it up, so a late event cannot reach this instance; the base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            _parameter = null;
            _saveCommand = null;

            if (_oilCapacities != null)
            {
                _oilCapacities.Clear();
                _oilCapacities = null;
            }

            if (_locationList != null)
            {
                _locationList.Clear();
                _locationList = null;
            }

            if (_cargoTypeList != null)
            {
                _cargoTypeList.Clear();
                _cargoTypeList = null;
            }

            if (_heatTypeList != null)
            {
                _heatTypeList.Clear();
                _heatTypeList = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (_setupDetail != null)
            {
                _setupDetail.PropertyChanged -= OnPropertyChanged;
                _setupDetail.SaveExecuted -= OnSaveExecuted;
                _setupDetail.Cleanup();
                _setupDetail = null;
            }


            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (_cargoDischargeSetupTab != null)
            {
                _cargoDischargeSetupTab.Cleanup();
                _cargoDischargeSetupTab = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
