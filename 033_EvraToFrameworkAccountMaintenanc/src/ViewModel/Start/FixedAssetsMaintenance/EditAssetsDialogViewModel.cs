/*
 * Drives the dialog that edits a fixed asset header. Refresh reads the navigation parameters,
 * builds the supplier lookup, loads the asset class list and then the header record, and selects
 * the record's supplier, class and project. Choosing a class rebuilds the subclass list. Choosing
 * a supplier or project writes its ids into the header. The Save command is enabled only while the
 * header is dirty; Save sends the header to the accounts service, closes the dialog and broadcasts
 * the saved header through the messenger.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    #region Using Directives

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;

    #endregion Using Directives

    /// <summary>
    /// EditAssetsDialogViewModel
    /// </summary>
    public class EditAssetsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set from the "IsVessel" navigation parameter in Refresh. It picks the supplier company
        /// types and is copied into the subclass request's IsForVessel when GetFixedAssetSubclass
        /// first creates that request.
        /// </summary>
        private bool _isVessel;

        /// <summary>
        /// Supplier lookup
        /// </summary>
        private CompanyLookupControlViewModel _supplierLookup;

        /// <summary>
        /// Selected supplier item
        /// </summary>
        private BaseScrollItem<CompanySearchResponse> _supplierLookupSelectedItem;

        /// <summary>
        /// Fixed asset header
        /// </summary>
        private FixedAssetsHeaderResponseViewModel _fixedAssetsHeader;

        /// <summary>
        /// Fixed asset class lis
        /// </summary>
        private SpecialisedObservableCollection<FixedAssetClassWrapper> _fixedAssetClassList;

        /// <summary>
        /// Fixed asset subclass list
        /// </summary>
        private FixedAssetSubclassCollectionViewModel _fixedAssetSubclassList;

        /// <summary>
        /// Fixed asset subclass request
        /// </summary>
        private FixedAssetSubclassRequestViewModel _fixedAssetSubclassRequest;

        /// <summary>
        /// Fixed asset project lookup
        /// </summary>
        private FixedAssetProjectLookupControlViewModel _fixedAssetProjectLookup;

        /// <summary>
        /// IsSupplierAlreadyAdded
        /// </summary>
        private bool _isSupplierAlreadyAdded;

        /// <summary>
        /// Save command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets or sets supplier lookup
        /// </summary>
        public CompanyLookupControlViewModel SupplierLookup
        {
            get
            {
                return _supplierLookup;
            }
            set
            {
                Set(() => SupplierLookup, ref _supplierLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets supplier lookup selected item
        /// </summary>
        public BaseScrollItem<CompanySearchResponse> SupplierLookupSelectedItem
        {
            get
            {
                return _supplierLookupSelectedItem;
            }
            set
            {
                // Set returns true only when the value actually changes, so re-selecting the same
                // item writes nothing to the header and raises no command changes.
                if (Set(() => SupplierLookupSelectedItem, ref _supplierLookupSelectedItem, value))
                {
                    // The supplier name and company id are copied into the header, which is what
                    // Save sends. A null item, or an item without an entity, clears both fields,
                    // which the validation rule reports when a supplier was already on the record.
                    if (FixedAssetsHeader != null)
                    {
                        if (_supplierLookupSelectedItem != null && _supplierLookupSelectedItem.Entity != null)
                        {
                            FixedAssetsHeader.Supplier = _supplierLookupSelectedItem.Entity.CompanyName;
                            FixedAssetsHeader.CompanyId = _supplierLookupSelectedItem.Entity.CompanyId;
                        }
                        else
                        {
                            FixedAssetsHeader.Supplier = null;
                            FixedAssetsHeader.CompanyId = null;
                        }
                    }
                    // A supplier change may alter the header's dirty state, so the Save button's
                    // CanExecute is re-queried.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets fixed assets header
        /// </summary>
        public FixedAssetsHeaderResponseViewModel FixedAssetsHeader
        {
            get
            {
                return _fixedAssetsHeader;
            }
            set
            {
                Set(() => FixedAssetsHeader, ref _fixedAssetsHeader, value);
            }
        }

        /// <summary>
        /// Gets or sets Fixed asset class colection
        /// </summary>
        public SpecialisedObservableCollection<FixedAssetClassWrapper> FixedAssetClassList
        {
            get
            {
                return _fixedAssetClassList;
            }
            set
            {
                Set(() => FixedAssetClassList, ref _fixedAssetClassList, value);
            }
        }

        /// <summary>
        /// Gets or sets fixed asset subclass list
        /// </summary>
        public FixedAssetSubclassCollectionViewModel FixedAssetSubclassList
        {
            get
            {
                return _fixedAssetSubclassList;
            }
            set
            {
                Set(() => FixedAssetSubclassList, ref _fixedAssetSubclassList, value);
            }
        }

        /// <summary>
        /// Fixed asset subclass request
        /// </summary>
        public FixedAssetSubclassRequestViewModel FixedAssetSubclassRequest
        {
            get
            {
                return _fixedAssetSubclassRequest;
            }
            set
            {
                Set(() => FixedAssetSubclassRequest, ref _fixedAssetSubclassRequest, value);
            }
        }

        /// <summary>
        /// Gets or sets fixed asset project lookup
        /// </summary>
        public FixedAssetProjectLookupControlViewModel FixedAssetProjectLookup
        {
            get
            {
                return _fixedAssetProjectLookup;
            }
            set
            {
                Set(() => FixedAssetProjectLookup, ref _fixedAssetProjectLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets IsSupplierAlreadyAdded
        /// </summary>
        public bool IsSupplierAlreadyAdded
        {
            get
            {
                return _isSupplierAlreadyAdded;
            }
            set
            {
                Set(() => IsSupplierAlreadyAdded, ref _isSupplierAlreadyAdded, value);
            }
        }

        /// <summary>
        /// Gets save commands
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. RaiseCommandChanges checks for null because the command
                // may not exist yet when it is first called.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Initializes a new instance of the EditAssetsDialogViewModel class.
        /// </summary>
        public EditAssetsDialogViewModel()
            : base("Edit Asset", "Edit Asset", null)
        {
            // Rules are registered once at construction, so they apply to every later Validate
            // call made by Save.
            AddValidationRules();
        }

        /// <summary>
        /// Method to handle vendor lookup selected item changed
        /// </summary>
        /// <param name="selectedItem">Selected item</param>
        private void SupplierLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // Callback handed to the supplier lookup control in Refresh. It routes the user's pick
            // through the property setter so the header is updated.
            SupplierLookupSelectedItem = selectedItem;
        }

        /// <summary>
        /// Add validation rules
        /// </summary>
        private void AddValidationRules()
        {
            // A supplier is required only when the loaded record already had one. For example, a
            // record loaded with a CompanyId gives IsSupplierAlreadyAdded true, and clearing the
            // lookup then yields "Supplier is missing." A record loaded without a supplier may be
            // saved with none.
            AddPropertyValidation(() => SupplierLookupSelectedItem, () =>
            {
                return (IsSupplierAlreadyAdded && SupplierLookupSelectedItem == null) ? "Supplier is missing." : null;
            });
        }

        /// <summary>
        /// Method to check whether can Save
        /// </summary>
        /// <returns>True to enable save button else false</returns>
        private bool CanSave()
        {
            // False until Refresh has loaded a header, and false again after Cleanup nulls it.
            // Header edits reach this check through OnfixedAssetsHeaderChanged.
            return _fixedAssetsHeader != null && _fixedAssetsHeader.IsDirty;
        }

        /// <summary>
        /// Method to handle save logic
        /// </summary>
        private async void Save()
        {
            // The single & runs both Validate calls even when the first fails, so dialog-level and
            // header-level errors are shown together.
            if (FixedAssetsHeader != null && Validate() & FixedAssetsHeader.Validate())
            {
                // Nothing is sent unless the header carries an identifier. That identifier is the
                // FahId of the record being edited.
                if (!string.IsNullOrEmpty(FixedAssetsHeader.Identifier))
                {
                    bool result = false;
                    // Only these seven header fields are sent. Other header values, such as the
                    // supplier name and project description, are display data and are not part of
                    // the save request.
                    FixedAssetHeaderMain headerToSave = new FixedAssetHeaderMain()
                    {
                        FahId = FixedAssetsHeader.Identifier,
                        CompanyId = FixedAssetsHeader.CompanyId,
                        FixedAssetDescription = FixedAssetsHeader.AssetsDescription,
                        FacId = FixedAssetsHeader.AssetClassId,
                        FahUsefulLifeInMonths = FixedAssetsHeader.UsefulLifeInMonth,
                        FasId = FixedAssetsHeader.AssetSubclassId,
                        FapId = FixedAssetsHeader.AssetProjectId
                    };

                    // Any earlier pending operation's token is released before a new one is
                    // created for this save.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    // The busy indicator is removed in finally, so it is cleared whether the call
                    // succeeds, is cancelled or throws.
                    AddIsBusy();

                    try
                    {
                        // A cancelled save is caught below and leaves result false, so the user
                        // then sees the failure alert.
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveFixedAssetsHeader(headerToSave, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // On success the dialog closes before the message goes out. Receivers
                    // registered with the "FixedAssetSaveSuccessfulToken" token get the same
                    // FixedAssetHeaderMain object that was sent to the service.
                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Fixed assets header saved successfully.");
                        CloseAfterSave();
                        Messenger.Default.Send(headerToSave, "FixedAssetSaveSuccessfulToken");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Fixed assets header save failed.");
                    }
                }
            }
        }

        /// <summary>
        /// Method to when fixedAssets Header changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void OnfixedAssetsHeaderChanged(object sender, PropertyChangedEventArgs e)
        {
            // Subscribed to the loaded header's PropertyChanged in Refresh. Any header edit
            // re-queries CanSave so the button follows IsDirty.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Method to handle fixed asset subclass 
        /// </summary>
        /// <param name="fixedAssetClassWrapper">FixedAssetClassWrapper</param>
        private void GetFixedAssetSubclass(FixedAssetClassWrapper fixedAssetClassWrapper)
        {
            // The request is created once and reused across class changes. IsForVessel therefore
            // keeps the value _isVessel had when the first class was selected.
            if (FixedAssetSubclassRequest == null)
            {
                FixedAssetSubclassRequest = new FixedAssetSubclassRequestViewModel(new FixedAssetSubclassRequest() { Active = true, IsForVessel = _isVessel }, NavigationContext, false);
            }

            // A null class leaves FaClassId at its previous value, so the list rebuilt below still
            // filters by the last class chosen.
            if (fixedAssetClassWrapper != null)
            {
                FixedAssetSubclassRequest.FaClassId = fixedAssetClassWrapper.Identifier;
            }

            // The previous subclass list is cleaned up before it is replaced, so it does not keep
            // running alongside the new one.
            if (FixedAssetSubclassList != null)
            {
                FixedAssetSubclassList.Cleanup();
            }

            // The new list gets RaiseCommandChanges as its callback so that subclass changes can
            // re-enable Save. It is given the request entity and refreshed only after
            // construction, so it loads with the current class filter.
            FixedAssetSubclassList = new FixedAssetSubclassCollectionViewModel(NavigationContext, RaiseCommandChanges);
            FixedAssetSubclassList.SetFixedAssetSubclassRequest(FixedAssetSubclassRequest.Entity);
            FixedAssetSubclassList.Refresh();
        }
        
        /// <summary>
        /// Method to handle fixed asset project lookup selcted item changed
        /// </summary>
        /// <param name="obj">FixedAssetProjectLookupWrapper</param>
        private void FixedAssetProjectLookupSelectedItemChanged(FixedAssetProjectLookupWrapper obj)
        {
            // Before the header is loaded this callback changes nothing. A cleared selection, or
            // one without an entity, sets AssetProjectId to null.
            if (FixedAssetsHeader != null)
            {
                FixedAssetsHeader.AssetProjectId = obj != null && obj.Entity != null
                 ? obj.Entity.FapId : null;
            }
        }

        /// <summary>
        /// Method to get fixed asset class list
        /// </summary>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task</returns>
        private async Task GetFixedAssetClassList(System.Threading.CancellationToken token)
        {
            // The class list is requested without a filter. The cancellation token passed by
            // Refresh can abort the call, and the resulting exception is caught there.
            List<DataServices.Shared.Contracts.Common.Lookup> result = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetClassList(null, token);
            // When the service returns null, FixedAssetClassList stays unset. Refresh then skips
            // selecting the record's class.
            if (result != null)
            {
                // Each lookup row is wrapped, and the selection handler is attached only to this
                // new collection.
                FixedAssetClassList = new SpecialisedObservableCollection<FixedAssetClassWrapper>(NavigationContext, result.Select(x => new FixedAssetClassWrapper(x, NavigationContext)));
                FixedAssetClassList.OnSelectedItemChanged += FixedAssetClassListSelectionChanged;
            }
        }

        /// <summary>
        /// Method to handel fixed asset class selection changed
        /// </summary>
        /// <param name="fixedAssetClassWrapper">FixedAssetClassWrapper</param>
        private void FixedAssetClassListSelectionChanged(FixedAssetClassWrapper fixedAssetClassWrapper)
        {
            // A change of class selection rebuilds the subclass list for that class.
            GetFixedAssetSubclass(fixedAssetClassWrapper);
        }

        /// <summary>
        /// Method to get Supplier lookup parameter
        /// </summary>
        /// <param name="isVessel">Whether from vessel dashboard or not</param>
        /// <returns>CompanyLookupParameters</returns>
        public CompanyLookupParameters GetSupplierLookupParameter(bool isVessel)
        {
            // Outside the vessel context only Agent companies are offered. In the vessel context,
            // Vessels and Client companies are offered, with IsAgent set. Both cases show credit
            // and restrict results to activated accounting companies.
            return !isVessel
                 ? new CompanyLookupParameters()
                 {
                     CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Agent },
                     ShowCredit = true,
                     FetchOnlyActivatedAccountingCompanies = true
                 }
                 : new CompanyLookupParameters()
                 {
                     CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Vessels, CompanyTypeEnum.Client },
                     ShowCredit = true,
                     FetchOnlyActivatedAccountingCompanies = true,
                     IsAgent = true
                 };
        }

        /// <summary>
        /// Ovverride to refresh page
        /// </summary>
        /// <param name="parameter">Parameters</param>
        protected async override void Refresh(object parameter)
        {
            CompanyLookupParameters entityParameters = new CompanyLookupParameters
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Agent },
                ShowCredit = true,
                FetchOnlyActivatedAccountingCompanies = true
            };

            // With a null parameter nothing is built, so the header stays null and Save remains
            // disabled.
            if (parameter != null)
            {
                // The parameter must be a string-keyed dictionary containing all four keys read
                // below, because the indexer is used rather than TryGetValue. Convert.ToBoolean
                // turns a null "IsVessel" value into false.
                Dictionary<string, object> inputParameter = parameter as Dictionary<string, object>;

                _isVessel = Convert.ToBoolean(inputParameter["IsVessel"]);
                string coyId = inputParameter["CoyId"] as string;
                string accountId = inputParameter["AccontId"] as string;
                string identifier = inputParameter["Identifier"] as string;

                // The supplier lookup is built before any data is loaded, using the vessel flag
                // that was just read, so the lookup exists even when the record ids are missing.
                SupplierLookup = new CompanyLookupControlViewModel(
                    NavigationContext,
                    GetSupplierLookupParameter(_isVessel),
                    SupplierLookup_SelectedItemChanged, false);

                // The header is loaded only when the company id, account id and asset identifier
                // are all non-blank.
                if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(accountId) && !string.IsNullOrWhiteSpace(identifier))
                {
                    FixedAssetsHeaderResponse fixedAssetsHeaderResult = null;

                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        // The class list is awaited before the header so that the header's
                        // AssetClassId can be matched against it afterwards. If either call is
                        // cancelled, fixedAssetsHeaderResult stays null and nothing below is
                        // bound.
                        await GetFixedAssetClassList(token);

                        fixedAssetsHeaderResult = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetsHeader(
                            new GetFixedAssetsHeaderRequest()
                            {
                                CoyId = coyId,
                                AccountId = accountId,
                                FahId = identifier
                            }, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (fixedAssetsHeaderResult != null)
                    {
                        // Records the supplier state as loaded. From here on, the validation rule
                        // requires a supplier only when this is true.
                        IsSupplierAlreadyAdded = !string.IsNullOrWhiteSpace(fixedAssetsHeaderResult.CompanyId);

                        FixedAssetsHeader = new FixedAssetsHeaderResponseViewModel(
                               NavigationContext, fixedAssetsHeaderResult);

                        // A lookup item is built from the header's own supplier id and name, so
                        // the control shows the current supplier without searching for it.
                        CompanySearchResponse selectedSupplier = new CompanySearchResponse();
                        selectedSupplier.CompanyId = FixedAssetsHeader.CompanyId;
                        selectedSupplier.CompanyName = FixedAssetsHeader.Supplier;

                        if (SupplierLookup != null)
                        {
                            SupplierLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(selectedSupplier);
                            // The backing field is assigned directly, bypassing the property
                            // setter. The header is therefore not rewritten, and no command change
                            // is raised for this initial selection.
                            _supplierLookupSelectedItem = SupplierLookup.SelectedItem;
                        }

                        // Selecting account class from the list to bind subclass list based on accountclass id
                        if (!string.IsNullOrWhiteSpace(FixedAssetsHeader.AssetClassId) && FixedAssetClassList != null)
                        {
                            // A class id that is not in the loaded list leaves the selection
                            // empty, so no subclass list is built.
                            if (FixedAssetClassList.Any(x => x.Identifier == FixedAssetsHeader.AssetClassId))
                            {
                                FixedAssetClassList.SelectedItem = FixedAssetClassList.Where(x => x.Identifier == FixedAssetsHeader.AssetClassId).FirstOrDefault();
                            }
                        }

                        // The header handler is attached only after all initial binding is done.
                        // Cleanup detaches it before disposing the header.
                        _fixedAssetsHeader.PropertyChanged += OnfixedAssetsHeaderChanged;
                    }
                }

                // Account project lookup
                if (!string.IsNullOrEmpty(coyId) && FixedAssetsHeader != null)
                {
                    FixedAssetProjectLookup = new FixedAssetProjectLookupControlViewModel(
                     NavigationContext,
                     coyId,
                     FixedAssetProjectLookupSelectedItemChanged,
                     new FixedAssetProjectLookupWrapper(
                         new FixedAssetProjectLookupSearchResponse()
                         {
                             Description = FixedAssetsHeader.AssetProjectDescription,
                             FapId = FixedAssetsHeader.AssetProjectId,
                             ShortCode = FixedAssetsHeader.AssetProjectShortCode
                         }));
                }
            }
        }

        /// <summary>
        /// Method to raise command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // This is null until SaveCommand has been read at least once, and again after Cleanup.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            // The base implementation runs after the Save command has been refreshed, so other
            // command state is updated as well.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Method to cleanup class
        /// </summary>
        public override void Cleanup()
        {
            // Each child view model is cleaned up and its field is then nulled directly, so no
            // property change notifications fire during teardown.
            if (_supplierLookup != null)
            {
                _supplierLookup.Cleanup();
                _supplierLookup = null;
            }

            if (_fixedAssetsHeader != null)
            {
                // The handler is detached before the header is cleaned up, so events raised during
                // cleanup no longer reach this dialog's commands.
                _fixedAssetsHeader.PropertyChanged -= OnfixedAssetsHeaderChanged;
                _fixedAssetsHeader.Cleanup();
                _fixedAssetsHeader = null;
            }

            if (_supplierLookupSelectedItem != null)
            {
                _supplierLookupSelectedItem.Cleanup();
                _supplierLookupSelectedItem = null;
            }

            if (_fixedAssetClassList != null)
            {
                _fixedAssetClassList.Cleanup();
                _fixedAssetClassList = null;
            }

            if (_fixedAssetSubclassList != null)
            {
                _fixedAssetSubclassList.Cleanup();
                _fixedAssetSubclassList = null;
            }

            if (_fixedAssetSubclassRequest != null)
            {
                _fixedAssetSubclassRequest.Cleanup();
                _fixedAssetSubclassRequest = null;
            }

            if (_fixedAssetProjectLookup != null)
            {
                _fixedAssetProjectLookup.Cleanup();
                _fixedAssetProjectLookup = null;
            }

            // Dropping the command means a later read of SaveCommand would create a new one bound
            // to this now-emptied view model.
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
