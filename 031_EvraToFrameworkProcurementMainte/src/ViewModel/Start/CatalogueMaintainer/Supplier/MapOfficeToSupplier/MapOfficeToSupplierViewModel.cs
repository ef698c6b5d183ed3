/*
 * Lets a user decide which offices a catalogue supplier applies to by moving offices between an
 * available list and a mapped list, or by ticking one flag that puts every office on the mapped
 * side. RefreshAsync reads the navigation parameters, creates both lists and subscribes to their
 * selection changes. In normal mode it then loads the supplier header and, unless the supplier
 * covers all offices, the ids of its already mapped offices. GetResponsibleOffice then splits the
 * full office list using those ids. Saving either sends the chosen ids to a parent page through
 * the Messenger (attach mode) or posts them to the data service.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.Linq;
using System;
using System.Collections.ObjectModel;
using System.Threading;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Supplier.MapOfficeToSupplier
{
    public class MapOfficeToSupplierViewModel : BaseNavigationViewModel
    {
        #region Public Variables

        /// <summary>
        /// Callback taken from the "Action" navigation parameter; it is invoked only after a save
        /// through the data service succeeds, and Cleanup sets it to null.
        /// </summary>
        public Action _parentRefresh;

        #endregion

        #region Private Variables

        private bool _isApplicableForOffice;
        private CatalogSupplierDetailsViewModel _headerDetails;
        private SpecialisedObservableCollection<CompanySearchResponseViewModel> _mappedOffices;
        private SpecialisedObservableCollection<CompanySearchResponseViewModel> _availableOffices;
        private bool _isOfficeViewMode;
        /// <summary>
        /// Ids of offices already mapped, taken from the "CompanyId" parameter or from the service.
        /// They are used only to decide which side each office lands on when GetResponsibleOffice
        /// fills the lists.
        /// </summary>
        private List<string> _mappedOfficeList;
        /// <summary>
        /// Set from the "IsEditMode" parameter. When true, the header comes from the parameters,
        /// Save is always enabled, and saving hands the ids back over the Messenger instead of
        /// calling the service.
        /// </summary>
        private bool _isSupplierAttachMode;
        private string _catalogueSupplierId;
        /// <summary>
        /// Prefix of the Messenger token that the parent page listens on in attach mode.
        /// </summary>
        private string _parentId;

        #endregion

        #region Getter Setter

        /// <summary>
        /// Boolean value to set the IsApplicable for Select Office
        /// </summary>
        public bool IsApplicableForOffice
        {
            get
            {
                return _isApplicableForOffice;
            }
            set
            {
                // Set returns true only when the value actually changes, so re-assigning the same
                // value moves no offices and leaves the dirty state alone.
                if (Set(() => IsApplicableForOffice, ref _isApplicableForOffice, value))
                {
                    SetResponsibleOffices();
                    AddIsDirty();
                    RaiseCommandChanged();
                }
            }
        }

        /// <summary>
        /// Object Reference for holding catalogue supplier header details for viewing purpose
        /// </summary>
        public CatalogSupplierDetailsViewModel HeaderDetails
        {
            get
            {
                return _headerDetails;
            }
            set
            {
                Set(() => HeaderDetails, ref _headerDetails, value);
            }
        }

        /// <summary>
        /// object reference for holding the mapped offices of a selected supplier
        /// </summary>
        public SpecialisedObservableCollection<CompanySearchResponseViewModel> MappedOffices
        {
            get
            {
                return _mappedOffices;
            }
            set
            {
                Set(() => MappedOffices, ref _mappedOffices, value);
            }
        }

        /// <summary>
        /// object reference for holding the available offices of a selected supplier
        /// </summary>
        public SpecialisedObservableCollection<CompanySearchResponseViewModel> AvailableOffices
        {
            get
            {
                return _availableOffices;
            }
            set
            {
                Set(() => AvailableOffices, ref _availableOffices, value);
            }
        }

        /// <summary>
        /// To view the mapped offices as read only when user clicks on view option
        /// </summary>
        public bool IsOfficeViewMode
        {
            get
            {
                return _isOfficeViewMode;
            }
            set
            {
                Set(() => IsOfficeViewMode, ref _isOfficeViewMode, value);
            }
        }

        /// <summary>
        /// Relayy Command object for Save command
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Commands are created lazily on first access; Cleanup sets these fields to null,
                // so a later access builds fresh commands.
                return _saveCommand ?? (_saveCommand = new RelayCommand(() => Save(), () => CanSave()));
            }
        }

        /// <summary>
        /// Relayy Command object for Add Office command
        /// </summary>
        private RelayCommand _addOfficeCommand;
        public RelayCommand AddOfficeCommand
        {
            get
            {
                return _addOfficeCommand ?? (_addOfficeCommand = new RelayCommand(() => AddOffices(), () => CanAddOffices()));
            }
        }

        /// <summary>
        /// Relayy Command object for Remove Office command
        /// </summary>
        private RelayCommand _removeOfficeCommand;
        public RelayCommand RemoveOfficeCommand
        {
            get
            {
                return _removeOfficeCommand ?? (_removeOfficeCommand = new RelayCommand(() => RemoveOffices(), () => CanRemoveOffices()));
            }
        }

        #endregion

        public MapOfficeToSupplierViewModel()
            : base("Map", "Map", null)
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Fetch the list of office mapped w.r.t supplier
        /// </summary>
        /// <param name="catalogSupplierId"></param>
        /// <returns></returns>
        private async Task GetMappedOffice(string catalogSupplierId)
        {
            // A new token is taken for this call. On cancellation the exception is swallowed, the
            // assignment is skipped and _mappedOfficeList keeps its previous value.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                _mappedOfficeList = await VMService.DataService.PurchasingDataserviceAPI.GetMappedResponsibleOffice(catalogSupplierId, cancelToken);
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
        /// Fetch a supplier details
        /// <param name="catalogSupplierId"></param>
        /// </summary>
        private async Task GetHeaderDetails(string catalogSupplierId)
        {
            CatalogSupplierDetails catalogSupplierDetails = null;
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                catalogSupplierDetails = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueSupplierHeaderDetail(catalogSupplierId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // If the call was cancelled or returned null, HeaderDetails keeps whatever it held
            // before.
            if (catalogSupplierDetails != null)
            {
                HeaderDetails = new CatalogSupplierDetailsViewModel(catalogSupplierDetails, NavigationContext);
            }
        }

        /// <summary>
        /// Binds the avialable office list
        /// </summary>
        private async Task GetResponsibleOffice()
        {
            List<CompanySearchResponse> result = null;
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetAvailableResponsibleOffice(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result leaves both lists exactly as they were.
            if (result != null && result.Any())
            {
                AvailableOffices.Clear();
                MappedOffices.Clear();
                // Each office goes to exactly one side by membership of its CompanyId in
                // _mappedOfficeList. For example, a result of A, B, C with mapped ids [B] gives
                // available A, C and mapped B.
                AvailableOffices.AddRange(result.Where(x => !_mappedOfficeList.Contains(x.CompanyId)).Select(x => new CompanySearchResponseViewModel(x, NavigationContext)));
                MappedOffices.AddRange(result.Where(x => _mappedOfficeList.Contains(x.CompanyId)).Select(x => new CompanySearchResponseViewModel(x, NavigationContext)));
            }

            if (HeaderDetails != null)
            {
                // The backing field is written directly so that loading does not run the setter,
                // which would mark the page dirty. The property-changed notice is raised by hand
                // instead, and the offices are moved only when the flag is true.
                _isApplicableForOffice = HeaderDetails.IsApplicableForAllOffice;
                RaisePropertyChanged(() => IsApplicableForOffice);
                if (IsApplicableForOffice)
                {
                    SetResponsibleOffices();
                }
            }
        }

        /// <summary>
        /// Sets the offices w.r.t checkbox state
        /// </summary>
        public void SetResponsibleOffices()
        {
            // Nothing happens when either list is null or both are empty. Otherwise every office
            // moves to one side: with 3 available and 2 mapped, a true flag leaves 5 mapped and 0
            // available, and a false flag leaves 5 available and 0 mapped.
            if (MappedOffices != null && AvailableOffices != null && (MappedOffices.Any() || AvailableOffices.Any()))
            {
                if (IsApplicableForOffice)
                {
                    MappedOffices.AddRange(AvailableOffices);
                    AvailableOffices.Clear();
                }
                else
                {
                    AvailableOffices.AddRange(MappedOffices);
                    MappedOffices.Clear();
                }
            }
        }

        /// <summary>
        /// Save and Navigate to previous screen
        /// </summary>
        private void Save()
        {
            // The returned task is not awaited, so the command returns while the save is still
            // running.
            SaveAsync();
        }

        /// <summary>
        /// Determine whether can save data based on edit mode is enabled or not
        /// </summary>
        private bool CanSave()
        {
            // In attach mode Save stays enabled even with no changes, so the user can always
            // return the current choice to the parent.
            if (_isSupplierAttachMode)
                return true;

            return IsDirty;
        }
        private async Task SaveAsync()
        {
            // This stays null when the all-offices flag is set, so both the Messenger payload and
            // the request's CmpIds are null in that case, and IsReplicateToAll carries the choice.
            List<string> selectedOffices = null;

            // Gets the list of office ids from the mapped offices
            if (!IsApplicableForOffice && MappedOffices != null)
            {
                selectedOffices = new List<string>();
                selectedOffices.AddRange(MappedOffices.Select(x => x.CompanyId));
            }

            // Send the selected offices to the parent supplier page
            if (_isSupplierAttachMode)
            {
                // The page closes before the message goes out. With a parent id of "P1", the token
                // is "P1_OfficeMapToken".
                CloseAfterSave();
                Messenger.Default.Send(selectedOffices, string.Format("{0}_{1}", _parentId, "OfficeMapToken"));
            }
            else
            {
                bool result = false;
                // With no supplier id, no request is made, result stays false and the failure
                // alert is shown.
                if (!string.IsNullOrWhiteSpace(_catalogueSupplierId))
                {
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    try
                    {
                        MapOfficeSupplierCatalogRequest request = new MapOfficeSupplierCatalogRequest()
                        {
                            CmpIds = selectedOffices,
                            CatalogSupplierId = _catalogueSupplierId,
                            IsReplicateToAll = IsApplicableForOffice
                        };
                        result = await VMService.DataService.PurchasingDataserviceAPI.MapOfficeSupplierCatalog(request, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                }
                // The dirty state is cleared and the page closed whether or not the service call
                // succeeded or was cancelled; only the alert and the parent refresh depend on the
                // result.
                ClearIsDirty();
                CloseAfterSave();
                
                if (result == true)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Office mapped successfully.");
                    if (_parentRefresh != null)
                        _parentRefresh();
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Failed to mapped office.");
            }
        }

        /// <summary>
        /// Determines to add the selected Available offices to the MappedOffice list
        /// </summary>
        private bool CanAddOffices()
        {
            // Add is enabled only while at least one available office is selected.
            return AvailableOffices != null && AvailableOffices.SelectedItems != null && AvailableOffices.SelectedItems.Any();
        }

        /// <summary>
        /// Add the selected Available offices to the MappedOffice list
        /// </summary>
        private void AddOffices()
        {
            if (CanAddOffices())
            {
                // The selection is copied with ToList before either list is changed, so removing
                // the items does not alter the sequence being moved.
                var selectedOffice = AvailableOffices.SelectedItems.Select(x => x).ToList();
                MappedOffices.AddRange(selectedOffice);
                AvailableOffices.RemoveRange(selectedOffice);
                // Once the last available office has moved, setting the flag to true runs the
                // setter. The setter marks the page dirty and refreshes the commands, so the else
                // branch does those steps only when offices remain.
                if (AvailableOffices.Count == 0)
                {
                    IsApplicableForOffice = true;
                }
                else
                {
                    AddIsDirty();
                    RaiseCommandChanged();
                }
            }
        }

        /// <summary>
        /// Determines to remove the selcted mapped offices from the MappedOffice list
        /// </summary>
        private bool CanRemoveOffices()
        {
            return MappedOffices != null && MappedOffices.SelectedItems != null && MappedOffices.SelectedItems.Any();
        }

        /// <summary>
        /// Remove the selected Mapped offices from the MappedOffice list and add to available list
        /// </summary>
        private void RemoveOffices()
        {
            if (CanRemoveOffices())
            {
                // The selection is copied before the lists change, for the same reason as in
                // AddOffices. The all-offices flag is left as it is.
                var selectedOffice = MappedOffices.SelectedItems.Select(x => x).ToList();
                AvailableOffices.AddRange(selectedOffice);
                MappedOffices.RemoveRange(selectedOffice);
                AddIsDirty();
                RaiseCommandChanged();
            }
        }

        private void OnSelectedItemsChanged(ObservableCollection<CompanySearchResponseViewModel> selectedSupplier)
        {
            RaiseCommandChanged();
        }

        /// <summary>
        /// Re-evaluates CanExecute on every command created so far, so buttons follow changes in
        /// selection, list contents and the dirty state.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (_addOfficeCommand != null)
                _addOfficeCommand.RaiseCanExecuteChanged();
            if (_removeOfficeCommand != null)
                _removeOfficeCommand.RaiseCanExecuteChanged();
            if (_addOfficeCommand != null)
                _addOfficeCommand.RaiseCanExecuteChanged();
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
        }

        public override void Cleanup()
        {
            if (_availableOffices != null)
            {
                // The handler is detached before the collection is cleaned up and released, so the
                // list no longer calls back into this view model.
                _availableOffices.OnSelectedItemsChanged -= RaiseCommandChanged;
                _availableOffices.Cleanup();
                _availableOffices = null;
            }
            if (_mappedOffices != null)
            {
                _mappedOffices.OnSelectedItemsChanged -= RaiseCommandChanged;
                _mappedOffices.Cleanup();
                _mappedOffices = null;
            }
            if (_mappedOfficeList != null)
            {
                _mappedOfficeList.Clear();
                _mappedOfficeList = null;
            }
            if (_headerDetails != null)
            {
                _headerDetails.Cleanup();
                _headerDetails = null;
            }

            _addOfficeCommand = null;
            _removeOfficeCommand = null;
            _saveCommand = null;
            _parentRefresh = null;

            base.Cleanup();
        }

        /// <summary>
        /// Refresh to the current page
        /// </summary>
        /// <param name="parameter"></param>
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // Any parameter that is not a Dictionary<string, object> is ignored and nothing
                // loads. Each value is cast directly, so an entry of the wrong type throws.
                var parameterDictionary = parameter as Dictionary<string, object>;
                if (parameterDictionary != null)
                {
                    if (parameterDictionary.ContainsKey("CatalogueSupplierId"))
                    {
                        _catalogueSupplierId = (string)parameterDictionary["CatalogueSupplierId"];
                    }
                    if (parameterDictionary.ContainsKey("IsEditMode"))
                    {
                        _isSupplierAttachMode = (bool)parameterDictionary["IsEditMode"];
                    }
                    if (parameterDictionary.ContainsKey("ParentId"))
                    {
                        _parentId = (string)parameterDictionary["ParentId"];
                    }
                    if (parameterDictionary.ContainsKey("CompanyId"))
                    {
                        // In attach mode these ids are the only source of the mapped side; in
                        // normal mode GetMappedOffice may replace them.
                        _mappedOfficeList = (List<string>)parameterDictionary["CompanyId"];
                    }

                    // Guarantees a list for the Contains checks in GetResponsibleOffice when no
                    // ids were passed.
                    if (this._mappedOfficeList == null)
                    {
                        this._mappedOfficeList = new List<string>();
                    }

                    if (parameterDictionary.ContainsKey("Action"))
                    {
                        _parentRefresh = (Action)parameterDictionary["Action"];
                    }
                    if (parameterDictionary.ContainsKey("IsViewMode"))
                    {
                        IsOfficeViewMode = (bool)parameterDictionary["IsViewMode"];
                    }

                    // Lists are created only once, so a repeated refresh reuses the existing
                    // collections.
                    if (AvailableOffices == null)
                    {
                        AvailableOffices = new SpecialisedObservableCollection<CompanySearchResponseViewModel>(NavigationContext);
                    }
                    if (MappedOffices == null)
                    {
                        MappedOffices = new SpecialisedObservableCollection<CompanySearchResponseViewModel>(NavigationContext);
                    }

                    // Each selection change in either list re-evaluates the add, remove and save
                    // commands.
                    AvailableOffices.OnSelectedItemsChanged += RaiseCommandChanged;
                    MappedOffices.OnSelectedItemsChanged += RaiseCommandChanged;

                    if (!_isSupplierAttachMode)
                    {
                        if (!string.IsNullOrWhiteSpace(_catalogueSupplierId))
                        {
                            await GetHeaderDetails(_catalogueSupplierId);
                            // GetMappedOffice runs only when the header loaded and is not marked
                            // for all offices. When all offices apply, the ids from the parameters
                            // stay in place and GetResponsibleOffice later moves every office to
                            // the mapped side.
                            if (HeaderDetails != null && !HeaderDetails.IsApplicableForAllOffice)
                            {
                                await GetMappedOffice(_catalogueSupplierId);
                            }
                        }
                    }
                    else
                    {
                        // In attach mode the header is the view model passed in by the parent, not
                        // one loaded from the service.
                        if (parameterDictionary.ContainsKey("SelectedSuppliers") && parameterDictionary["SelectedSuppliers"] != null)
                        {
                            HeaderDetails = (CatalogSupplierDetailsViewModel)parameterDictionary["SelectedSuppliers"];
                        }
                    }
                    // This runs last because the split into available and mapped depends on the
                    // header and mapped ids loaded above.
                    RefreshResponsibleOffice();
                }
            }
        }

        private void RefreshResponsibleOffice()
        {
            // The task is not awaited, so RefreshAsync can finish before both office lists are
            // filled.
            GetResponsibleOffice();
        }
    }
}
