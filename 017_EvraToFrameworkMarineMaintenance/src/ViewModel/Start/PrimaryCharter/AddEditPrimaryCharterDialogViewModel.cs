/*
 * Drives the add/edit dialog for a vessel's primary charter. RefreshAsync reads the navigation
 * parameter, loads the charter details and the TC type list in parallel, then builds the vessel,
 * charterer, client and office DOC lookups, seeding each from the loaded details. Lookup callbacks
 * write the chosen company or vessel back into the shared
 * PrimaryCharterDetailsListResponseViewModel. Changing the vessel reloads the details and resets
 * the client and office DOC selections. Saving validates both this view model and the details,
 * delegates the save to the details, and reacts to its SaveExecuted event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Marine.PrimaryCharterDetail;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using CompanyLookupControlViewModel = EvraTo.Framework.Common.Module.ViewModel.Lookups.CompanyLookupControlViewModel;
using TechnicalVesselLookupControlViewModel = EvraTo.Framework.Common.Module.ViewModel.Lookups.TechnicalVesselLookupControlViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PrimaryCharter
{
    public class AddEditPrimaryCharterDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Identifier of the record being edited. A non-blank value switches the dialog into edit
        /// mode and is sent as VPC_ID in the initial details request.
        /// </summary>
        private string _vpcId;
        /// <summary>
        /// Used as the messenger token when a successful save is announced, so only recipients
        /// registered with this token receive it.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Starts as the vessel from the navigation parameter and is replaced whenever the user
        /// picks a different vessel, or set to null when the selection is cleared.
        /// </summary>
        private string _vesselId;
        private bool _isEdit;
        /// <summary>
        /// Created once on the first details load and subscribed to for dirty tracking and save
        /// results. Later loads update its fields in place rather than replacing it.
        /// </summary>
        private PrimaryCharterDetailsListResponseViewModel _primaryCharterDetails;
        private Lookup _selectedTcType;
        private List<Lookup> _tcTypesList;

        private TechnicalVesselLookupControlViewModel _vesselLookup;
        private CompanyLookupControlViewModel _chartererLookup;
        private CompanyLookupControlViewModel _clientLookup;
        private CompanyLookupControlViewModel _officeDocLookup;

        private RelayCommand _saveCharterDetailsCommand;

        #endregion

        #region Properties

        public bool IsEdit => _isEdit;

        public PrimaryCharterDetailsListResponseViewModel PrimaryCharterDetails
        {
            get => _primaryCharterDetails;
            set => Set(() => PrimaryCharterDetails, ref _primaryCharterDetails, value);
        }

        public Lookup SelectedTcType
        {
            get => _selectedTcType;
            set
            {
                // Set returns true only when the value actually changed, so re-assigning the same
                // lookup does not rewrite the details.
                if (Set(() => SelectedTcType, ref _selectedTcType, value))
                {
                    // A null selection leaves the previous TcTypeId and TcTypeName on the details;
                    // only a real selection is copied across.
                    if (PrimaryCharterDetails != null && SelectedTcType != null)
                    {
                        PrimaryCharterDetails.TcTypeId = SelectedTcType.Identifier;
                        PrimaryCharterDetails.TcTypeName = SelectedTcType.Description;
                    }
                }
            }
        }

        public List<Lookup> TcTypesList
        {
            get => _tcTypesList;
            set => Set(() => TcTypesList, ref _tcTypesList, value);
        }

        public TechnicalVesselLookupControlViewModel VesselLookup
        {
            get => _vesselLookup;
            set => Set(() => VesselLookup, ref _vesselLookup, value);
        }

        public CompanyLookupControlViewModel ChartererLookup
        {
            get => _chartererLookup;
            set => Set(() => ChartererLookup, ref _chartererLookup, value);
        }

        public CompanyLookupControlViewModel ClientLookup
        {
            get => _clientLookup;
            set => Set(() => ClientLookup, ref _clientLookup, value);
        }

        public CompanyLookupControlViewModel OfficeDocLookup
        {
            get => _officeDocLookup;
            set => Set(() => OfficeDocLookup, ref _officeDocLookup, value);
        }

        /// <summary>
        /// Created lazily on first access and nulled in Cleanup, so a later access after cleanup
        /// builds a fresh command.
        /// </summary>
        public RelayCommand SaveCharterDetailsCommand => _saveCharterDetailsCommand ?? (_saveCharterDetailsCommand = new RelayCommand(SaveCharterDetails, CanSaveCharterDetails));

        #endregion

        #region Constructor

        public AddEditPrimaryCharterDialogViewModel()
            : base("Add Primary Charter", "Add Primary Charter", null)
        {
            if (IsInDesignMode)
            {
            }

            // Registers a rule that yields an error message while no TC type is selected; it takes
            // part in base.Validate().
            AddPropertyValidation(() => SelectedTcType, () => SelectedTcType == null ? "TC type cannot be blank." : string.Empty);
        }

        #endregion

        #region Framework

        public override async Task RefreshAsync(object parameter)
        {
            // Must run first because SetTitle, GetRequest and SetSelectedTcType all read the
            // fields it fills.
            ExtractParamerter(parameter);

            SetTitle();
            // The previous token is released before a new one is created, and the same token is
            // shared by both loads below.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            // Both loads run concurrently and are awaited together, so the lookups below are only
            // built once the details and TC types are available to seed them.
            await Task.WhenAll(GetPrimaryCharterDetailsAsync(token, GetRequest()), GetTcTypesListAsync(token));

            InitialiseLookups();

            // Runs last because it needs both TcTypesList and the loaded TcTypeId.
            SetSelectedTcType();
        }

        public override void RaiseCommandChanges()
        {
            // The null check skips the re-evaluation when the command has never been requested or
            // was cleared in Cleanup.
            _saveCharterDetailsCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            bool isValid = true;

            if (_primaryCharterDetails != null)
            {
                // The details validation is run first and stored, so it still executes even though
                // the base result is combined with it afterwards. For example, valid base rules
                // with invalid details give false.
                isValid &= _primaryCharterDetails.Validate();
            }

            return base.Validate() && isValid;
        }

        private void SetTitle()
        {
            // A blank or whitespace identifier means add mode. The same test drives _isEdit in
            // ExtractParamerter.
            Title = string.IsNullOrWhiteSpace(_vpcId) ? "Add Primary Charter" : "Edit Primary Charter";
        }

        private void ExtractParamerter(object parameter)
        {
            // A null or other parameter type leaves the three identifier fields with whatever
            // values they already had.
            if (parameter != null && parameter is MarineMaintenanceParameter)
            {
                MarineMaintenanceParameter marineMaintenanceParameter = parameter as MarineMaintenanceParameter;

                if (marineMaintenanceParameter != null)
                {
                    _parentId = marineMaintenanceParameter.ParentId;
                    _vpcId = marineMaintenanceParameter.VpcId;
                    _vesselId = marineMaintenanceParameter.VesselId;
                }
            }

            // Recomputed on every refresh from the current _vpcId, then announced because IsEdit
            // has no setter to raise the change itself.
            _isEdit = !string.IsNullOrWhiteSpace(_vpcId);

            RaisePropertyChanged(() => IsEdit);
        }

        private async Task GetTcTypesListAsync(CancellationToken cancelToken)
        {
            AddIsBusy();

            // Only the time charter type codes are requested, so the list holds just the TC type
            // choices.
            List<PosAttributeLookupCode> lstLookupCodes = new List<PosAttributeLookupCode>()
                                                          {
                                                              PosAttributeLookupCode.TimeChartType
                                                          };

            try
            {
                // On cancellation TcTypesList keeps its previous value, and the busy counter is
                // still released in finally.
                TcTypesList = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(lstLookupCodes, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //Operation was cancelled at the users request, we don't want to do anything, but stop further execution of this method
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetPrimaryCharterDetailsAsync(CancellationToken cancelToken, PrimaryCharterDetailsListRequest request)
        {
            AddIsBusy();

            // Stays null when the request is null or the call is cancelled, which routes execution
            // to the empty-details branch below.
            PrimaryCharterDetailsListResponse response = null;

            try
            {
                // A null request means neither a charter nor a vessel identifier is known, so no
                // service call is made.
                if (request != null)
                {
                    response = await VMService.DataService.MaintainerService.GetPrimaryCharterDetails(request, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                //Operation was cancelled at the users request, we don't want to do anything, but stop further execution of this method
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (_primaryCharterDetails == null)
                {
                    // The first load creates the details view model and subscribes once. Cleanup
                    // removes these same two handlers.
                    PrimaryCharterDetails = new PrimaryCharterDetailsListResponseViewModel(response, NavigationContext);
                    PrimaryCharterDetails.PropertyChanged += RaiseSaveCommandChanges;
                    PrimaryCharterDetails.SaveExecuted += SaveExecuted;
                }
                else
                {
                    // Later loads, such as after a vessel change, copy only the vessel, client and
                    // office DOC fields. The charterer, TC type and other values already on the
                    // details are kept.
                    _primaryCharterDetails.VesId = response.VesId;
                    _primaryCharterDetails.VesselName = response.VesselName;
                    _primaryCharterDetails.ClientId = response.ClientId;
                    _primaryCharterDetails.ClientName = response.ClientName;
                    _primaryCharterDetails.OfficeDOCId = response.OfficeDOCId;
                    _primaryCharterDetails.OfficeDOCName = response.OfficeDOCName;
                }
            }
            else
            {
                // With no response and no existing details, an empty instance is created so the
                // dialog can still bind and save in add mode. Existing details are left unchanged.
                if (_primaryCharterDetails == null)
                {
                    PrimaryCharterDetails = new PrimaryCharterDetailsListResponseViewModel(NavigationContext);
                    PrimaryCharterDetails.PropertyChanged += RaiseSaveCommandChanges;
                    PrimaryCharterDetails.SaveExecuted += SaveExecuted;
                }
            }
        }

        private PrimaryCharterDetailsListRequest GetRequestAfterVesselChange()
        {
            PrimaryCharterDetailsListRequest request = null;

            // Sends only the vessel identifier, with vessel details requested. A blank vessel
            // returns null, so the caller's load makes no service call.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                request = new PrimaryCharterDetailsListRequest
                          {
                              IsVesselDetailRequired = true,
                              VesId = _vesselId
                          };
            }

            return request;
        }

        private PrimaryCharterDetailsListRequest GetRequest()
        {
            PrimaryCharterDetailsListRequest request = null;

            // For example, add mode with vessel V1 and no VPC id gives IsVesselDetailRequired
            // true, VPC_ID null and VesId V1. Edit mode with VPC id P9 gives
            // IsVesselDetailRequired false. When both are blank, null is returned.
            if (!string.IsNullOrWhiteSpace(_vpcId) || !string.IsNullOrWhiteSpace(_vesselId))
            {
                request = new PrimaryCharterDetailsListRequest
                          {
                              IsVesselDetailRequired = !_isEdit,
                              VPC_ID = _vpcId,
                              VesId = _vesselId
                          };
            }

            return request;
        }

        #endregion

        #region Lookups

        private void InitialiseLookups()
        {
            // Each initialiser builds its lookup only when that lookup is still null, so a
            // repeated refresh keeps the existing lookups and their current selections.
            InitialiseVesselLookup();
            InitialiseChartererLookup();
            InitialiseClientLookup();
            InitialiseOfficeDocHolderLookup();
        }

        private void InitialiseVesselLookup()
        {
            BaseScrollItem<TechnicalVesselListDetailViewModel> selectedVessel = null;
            // A preselected vessel is built whenever the loaded details carry a vessel id, in
            // both add and edit mode. Otherwise the vessel lookup starts empty.
            if (_primaryCharterDetails != null && !string.IsNullOrWhiteSpace(_primaryCharterDetails.VesId))
            {
                selectedVessel = new BaseScrollItem<TechnicalVesselListDetailViewModel>
                                 {
                                     Entity = new TechnicalVesselListDetailViewModel(new TechnicalVesselListDetail
                                                                                     {
                                                                                         VesselId = _primaryCharterDetails.VesId,
                                                                                         VesselName = _primaryCharterDetails.VesselName
                                                                                     }, NavigationContext)
                                 };
            }

            // The lookup is created only once. A later refresh does not push a newly loaded vessel
            // into an existing lookup.
            if (_vesselLookup == null)
            {
                if (selectedVessel != null)
                {
                    VesselLookup = new TechnicalVesselLookupControlViewModel(NavigationContext, selectedVessel, VesselLookup_SelectedItemChanged);
                }
                else
                {
                    VesselLookup = new TechnicalVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged);
                }
            }
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<TechnicalVesselListDetailViewModel> selectedItem)
        {
            // The lookup callback is synchronous, so the reload is started here without being
            // awaited, and the returned task is not observed.
            Task task = VesselLookup_SelectedItemChangedAsync(selectedItem);
        }

        private async Task VesselLookup_SelectedItemChangedAsync(BaseScrollItem<TechnicalVesselListDetailViewModel> selectedItem)
        {
            // A cleared selection, or one without an entity, nulls _vesselId.
            // GetRequestAfterVesselChange then returns null, no service call is made, and the
            // existing details remain as they were.
            _vesselId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.VesselId : null;

            // Replaces the refresh token with a new one before starting this reload.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            await GetPrimaryCharterDetailsAsync(token, GetRequestAfterVesselChange());
            // Runs after the reload so the client and office DOC lookups show whatever the new
            // vessel's details carry, or nothing when those ids are blank.
            SetVesselClientAndOfficeDoc();
        }

        private void SetVesselClientAndOfficeDoc()
        {
            if (_primaryCharterDetails != null)
            {
                if (ClientLookup != null)
                {
                    if (!string.IsNullOrWhiteSpace(_primaryCharterDetails.ClientId))
                    {
                        // A fresh item is built from the stored id and name, so the lookup shows
                        // the company without searching for it.
                        ClientLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>
                                                    {
                                                        Entity = new CompanySearchResponse
                                                                 {
                                                                     CompanyId = _primaryCharterDetails.ClientId,
                                                                     CompanyName = _primaryCharterDetails.ClientName
                                                                 }
                                                    };
                    }
                    else
                    {
                        // A blank client id clears the lookup, so a client from the previously
                        // selected vessel is not left showing.
                        ClientLookup.SelectedItem = null;
                    }
                }

                if (OfficeDocLookup != null)
                {
                    if (!string.IsNullOrWhiteSpace(_primaryCharterDetails.OfficeDOCId))
                    {
                        OfficeDocLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>
                                                       {
                                                           Entity = new CompanySearchResponse
                                                                    {
                                                                        CompanyId = _primaryCharterDetails.OfficeDOCId,
                                                                        CompanyName = _primaryCharterDetails.OfficeDOCName
                                                                    }
                                                       };
                    }
                    else
                    {
                        OfficeDocLookup.SelectedItem = null;
                    }
                }
            }
        }

        private void InitialiseChartererLookup()
        {
            if (_chartererLookup == null)
            {
                // Restricted to charterer companies, with currency shown. The saved charterer, if
                // any, is passed in as the initial selection.
                ChartererLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters
                                                                                       {
                                                                                           ShowCurrency = true,
                                                                                           CompanyTypes = new List<DataServices.Shared.Enumerations.Common.CompanyTypeEnum>
                                                                                                          {
                                                                                                              DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Charterer
                                                                                                          },
                                                                                           SelectedItem = new BaseScrollItem<CompanySearchResponse>(GetSavedChartererCompany())
                                                                                       }, OnSelectedChartererChanged, false);
            }
        }

        private CompanySearchResponse GetSavedChartererCompany()
        {
            // The charterer company is stored in the PrimaryCharterId and PrimaryCharterName
            // fields. When PrimaryCharterId is blank the method returns null, and the lookup
            // receives an item wrapping a null entity.
            if (_primaryCharterDetails != null && !string.IsNullOrWhiteSpace(_primaryCharterDetails.PrimaryCharterId))
            {
                return new CompanySearchResponse
                       {
                           CompanyId = _primaryCharterDetails.PrimaryCharterId,
                           CompanyName = _primaryCharterDetails.PrimaryCharterName
                       };
            }

            return null;
        }

        private void OnSelectedChartererChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            if (_primaryCharterDetails != null)
            {
                // Cleared first, so clearing the selection or getting an item without an entity
                // leaves both fields null instead of keeping the old charterer.
                _primaryCharterDetails.PrimaryCharterId = null;
                _primaryCharterDetails.PrimaryCharterName = null;

                if (selectedCompany != null && selectedCompany.Entity != null)
                {
                    _primaryCharterDetails.PrimaryCharterId = selectedCompany.Entity.CompanyId;
                    _primaryCharterDetails.PrimaryCharterName = selectedCompany.Entity.CompanyName;
                }
            }
        }

        private void InitialiseClientLookup()
        {
            if (_clientLookup == null)
            {
                // Restricted to client companies, both through CompanyType and through the
                // CompanyTypes list. It starts on the saved client, if there is one.
                ClientLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters
                                                                                    {
                                                                                        CompanyType = DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Client,
                                                                                        CompanyTypes = new List<DataServices.Shared.Enumerations.Common.CompanyTypeEnum>
                                                                                                       {
                                                                                                           DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Client
                                                                                                       },
                                                                                        SelectedItem = new BaseScrollItem<CompanySearchResponse>(GetSavedClientCompany())
                                                                                    }, OnSelectedClientChanged, false);
            }
        }

        private CompanySearchResponse GetSavedClientCompany()
        {
            // Returns null when no client id is stored, so the lookup starts with an item that has
            // no entity.
            if (_primaryCharterDetails != null && !string.IsNullOrWhiteSpace(_primaryCharterDetails.ClientId))
            {
                return new CompanySearchResponse
                       {
                           CompanyId = _primaryCharterDetails.ClientId,
                           CompanyName = _primaryCharterDetails.ClientName
                       };
            }

            return null;
        }

        private void OnSelectedClientChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            if (_primaryCharterDetails != null)
            {
                // Cleared before the new values are applied, so a cleared selection removes the
                // client from the details.
                _primaryCharterDetails.ClientId = null;
                _primaryCharterDetails.ClientName = null;

                if (selectedCompany != null && selectedCompany.Entity != null)
                {
                    _primaryCharterDetails.ClientId = selectedCompany.Entity.CompanyId;
                    _primaryCharterDetails.ClientName = selectedCompany.Entity.CompanyName;
                }
            }
        }

        private void InitialiseOfficeDocHolderLookup()
        {
            if (_officeDocLookup == null)
            {
                // Accepts manager and storage-and-records company types with full-text search, and
                // starts on the saved office DOC holder.
                OfficeDocLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters
                                                                                       {
                                                                                           CompanyTypes = new List<DataServices.Shared.Enumerations.Common.CompanyTypeEnum>
                                                                                                          {
                                                                                                              DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Manager,
                                                                                                              DataServices.Shared.Enumerations.Common.CompanyTypeEnum.StorageandRecords
                                                                                                          },
                                                                                           SelectedItem = new BaseScrollItem<CompanySearchResponse>(GetSavedOfficeDocHolder()),
                                                                                           IsFullTextSearch = true
                                                                                       }, OnSelectedOfficeDocHolderChanged, false);
            }
        }

        private CompanySearchResponse GetSavedOfficeDocHolder()
        {
            // Returns null when no office DOC id is stored, so the lookup starts without a
            // company.
            if (_primaryCharterDetails != null && !string.IsNullOrWhiteSpace(_primaryCharterDetails.OfficeDOCId))
            {
                return new CompanySearchResponse
                       {
                           CompanyId = _primaryCharterDetails.OfficeDOCId,
                           CompanyName = _primaryCharterDetails.OfficeDOCName
                       };
            }

            return null;
        }

        private void OnSelectedOfficeDocHolderChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            if (_primaryCharterDetails != null)
            {
                // Cleared first, so a cleared selection leaves the office DOC fields null.
                _primaryCharterDetails.OfficeDOCId = null;
                _primaryCharterDetails.OfficeDOCName = null;

                if (selectedCompany != null && selectedCompany.Entity != null)
                {
                    _primaryCharterDetails.OfficeDOCId = selectedCompany.Entity.CompanyId;
                    _primaryCharterDetails.OfficeDOCName = selectedCompany.Entity.CompanyName;
                }
            }
        }

        private void SetSelectedTcType()
        {
            // Applies only in edit mode, when the list is loaded and the details already carry a
            // TC type id. Add mode starts with no selection, so the validation rule flags it until
            // the user chooses one.
            if (_isEdit && TcTypesList != null && TcTypesList.Any() && PrimaryCharterDetails != null && !string.IsNullOrWhiteSpace(PrimaryCharterDetails.TcTypeId))
            {
                // Assigns the field directly, bypassing the setter, so the matched entry's values
                // are not copied back onto the details. An id with no match in the list leaves the
                // selection null.
                _selectedTcType = TcTypesList.FirstOrDefault(x => string.Equals(x.Identifier, PrimaryCharterDetails.TcTypeId));
                // Needed because the direct field assignment raises no notification, and the view
                // would otherwise not show the selection.
                RaisePropertyChanged(() => SelectedTcType);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Every property change on the details re-evaluates the save command, which tracks
        /// IsDirty.
        /// </summary>
        private void RaiseSaveCommandChanges(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // A null argument or a false result is treated as a failure and shows the alert,
            // leaving the dialog open.
            if (e != null && e.Data)
            {
                CloseAfterSave();
                // Broadcasts true through the default messenger with _parentId as the token, after
                // the dialog has been closed.
                Messenger.Default.Send(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Failed to save primary charter details.");
            }
        }

        private bool CanSaveCharterDetails()
        {
            // Save is enabled only once the details exist and report changes.
            return PrimaryCharterDetails != null && PrimaryCharterDetails.IsDirty;
        }

        private void SaveCharterDetails()
        {
            // Nothing is saved when validation fails. The save is started without awaiting, and
            // its outcome arrives through SaveExecuted.
            if (Validate())
            {
                Task task = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            // The busy indicator stays on while the details save runs.
            AddIsBusy();

            if (_primaryCharterDetails != null)
            {
                await _primaryCharterDetails.Save();
            }

            RemoveIsBusy();
        }

        #endregion

        public override void Cleanup()
        {
            if (_primaryCharterDetails != null)
            {
                // The handlers are detached before the details are cleaned up and released, so the
                // dialog no longer reacts to its events.
                PrimaryCharterDetails.PropertyChanged -= RaiseSaveCommandChanges;
                PrimaryCharterDetails.SaveExecuted -= SaveExecuted;

                _primaryCharterDetails.Cleanup();
                _primaryCharterDetails = null;
            }

            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if (_chartererLookup != null)
            {
                _chartererLookup.Cleanup();
                _chartererLookup = null;
            }

            if (_clientLookup != null)
            {
                _clientLookup.Cleanup();
                _clientLookup = null;
            }

            if (_officeDocLookup != null)
            {
                _officeDocLookup.Cleanup();
                _officeDocLookup = null;
            }

            // The list is emptied before the reference is dropped.
            if (_tcTypesList != null)
            {
                _tcTypesList.Clear();
                _tcTypesList = null;
            }

            if (_selectedTcType != null)
            {
                _selectedTcType = null;
            }

            _saveCharterDetailsCommand = null;

            // The base cleanup runs last, after every owned child has been cleaned up and
            // released.
            base.Cleanup();
        }
    }
}
