/*
 * Drives one wizard step for copying a purchase order to several destination accounting companies.
 * Assigning PurchaseOrderDetails starts an asynchronous reload that checks whether the source
 * vessel is still under purchasing management, rebuilds the vessel, account and project lookups,
 * and loads spare part types filtered by the selected order type. Lookup callbacks write vessel,
 * company and account values back into PurchaseOrderDetails, and the account code is re-checked
 * against the chosen vessel. Destination companies are collected in SelectedAccList by quick
 * search or a multi-select lookup screen. GoNext copies the details and destination list into the
 * shared request for later steps.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using System;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MultiVesCopyOrder
{
    /// <summary>
    /// Wizard step titled "Order Details" whose SharedData is the CopyOrderRequestViewModel that
    /// GoNext fills in.
    /// </summary>
    public class MultiVesCopyOrderDetailsViewModel : WizardStepViewModel<CopyOrderRequestViewModel>
    {
        /// <summary>
        /// Second OrderDetailsViewModel over the same entity, created once in OnSelected; in this
        /// class it is only created and released.
        /// </summary>
        private OrderDetailsViewModel _sourcePurchaseOrderDetails;
        private OrderDetailsViewModel _purchaseOrderDetails;
        private List<PurchaseOrderType> _orderTypeList;
        private VesselLookupControlViewModel _vesselLookupControl;
        private ProjectLookupControlViewModel _projectLookupControl;
        private AccountCodeLookupControlViewModel _accountLookupControl;
        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        /// <summary>
        /// Unfiltered result of the spare part type service call; it stays at its previous value if
        /// the call is cancelled.
        /// </summary>
        private List<SparePartType> allSparesPartTypes;
        private SparePartType _selectedSparePartType;
        private bool _isSparePartTypeDisabled;
        /// <summary>
        /// Destination companies chosen by the user; validation requires between 1 and 50 entries.
        /// </summary>
        private SpecialisedObservableCollection<VesselLookupWrapper> _selectedAccList;
        /// <summary>
        /// Quick-search results, rebuilt on each search and excluding companies already in
        /// SelectedAccList.
        /// </summary>
        private SpecialisedObservableCollection<VesselLookupWrapper> _searchAccResultList;
        private string _accSearchText;

        public OrderDetailsViewModel PurchaseOrderDetails
        {
            get => _purchaseOrderDetails;
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // instance does not reload. The reload is not awaited, so the setter returns
                // before lookups and spare part types are ready.
                if (Set(() => PurchaseOrderDetails, ref _purchaseOrderDetails, value))
                {
                    _ = UpdateOrderDetails();
                }
            }
        }

        public List<PurchaseOrderType> OrderTypeList
        {
            get => _orderTypeList;
            set => Set(() => OrderTypeList, ref _orderTypeList, value);
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set => Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }

        public ProjectLookupControlViewModel ProjectLookupControl
        {
            get => _projectLookupControl;
            set => Set(() => ProjectLookupControl, ref _projectLookupControl, value);
        }

        public AccountCodeLookupControlViewModel AccountLookupControl
        {
            get => _accountLookupControl;
            set => Set(() => AccountLookupControl, ref _accountLookupControl, value);
        }
        public SpecialisedObservableCollection<SparePartType> SparePartTypeList
        {
            get => _sparePartTypeList;
            set => Set(() => SparePartTypeList, ref _sparePartTypeList, value);
        }

        /// <summary>
        /// Also used in the mandatory message, so a Consumable order reports "Consumable Quality is
        /// mandatory."
        /// </summary>
        public string SparePartTypeLabel => PurchaseOrderDetails?.SelectedOrderType == PurchaseOrderType.Consumable ? "Consumable Quality" : "Spare Part Type";

        public SparePartType SelectedSparePartType
        {
            get => _selectedSparePartType;
            set
            {
                // The selected type's SptId is pushed into the order details so GoNext can copy
                // it; a null selection leaves the previous SparePartTypeId untouched.
                Set(() => SelectedSparePartType, ref _selectedSparePartType, value);
                if (PurchaseOrderDetails != null && SelectedSparePartType != null)
                {
                    PurchaseOrderDetails.SparePartTypeId = SelectedSparePartType.SptId;
                }
                // Lets the wizard re-evaluate its commands after the selection changes.
                RaiseCommandChanges();
            }
        }

        public bool IsSparePartTypeDisabled
        {
            get => _isSparePartTypeDisabled;
            set => Set(() => IsSparePartTypeDisabled, ref _isSparePartTypeDisabled, value);
        }

        public SpecialisedObservableCollection<VesselLookupWrapper> SelectedAccList
        {
            get => _selectedAccList;
            set => Set(() => SelectedAccList, ref _selectedAccList, value);
        }

        public SpecialisedObservableCollection<VesselLookupWrapper> SearchAccResultList { get => _searchAccResultList; set => Set(() => SearchAccResultList, ref _searchAccResultList, value); }
        public string AccSearchText
        {
            get => _accSearchText;
            set
            {
                // A search starts only when the text changes and is not blank; clearing the box
                // keeps the previous results.
                if (Set(() => AccSearchText, ref _accSearchText, value))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        _ = SetSearchAccListAsync(value);
                    }
                }
            }
        }

        RelayCommand _vesMultiLookupAdvCommand;
        public RelayCommand VesMultiLookupAdvCommand
        {
            // Created lazily on first access and reused; Cleanup drops it.
            get { return _vesMultiLookupAdvCommand ?? (_vesMultiLookupAdvCommand = new RelayCommand(VesMultiLookupAdv)); }
        }


        public MultiVesCopyOrderDetailsViewModel(INavigationContext context, Action raiseCommandChangesAction, CopyOrderRequestViewModel copyOrderRequest, int stepNumber) : base(context, "Order Details", raiseCommandChangesAction, copyOrderRequest, stepNumber)
        {
            // Order types are listed alphabetically by their description rather than by enum
            // order.
            OrderTypeList = new List<PurchaseOrderType>();
            OrderTypeList.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().OrderBy(x => x.GetDescription()).ToList());

            SelectedAccList = new SpecialisedObservableCollection<VesselLookupWrapper>();
            // Adding or removing destinations raises a property change for SelectedAccList so its
            // validation rule runs again.
            SelectedAccList.CollectionChanged += SelectedAccList_CollectionChanged;
        }

        /// <summary>
        /// Design-time constructor with no request and step 1; it creates neither the order type
        /// list nor SelectedAccList.
        /// </summary>
        public MultiVesCopyOrderDetailsViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "Order Details", null, null, 1)
        {
        }

        private async Task UpdateOrderDetails()
        {
            if (PurchaseOrderDetails != null)
            {
                // SelectedOrderType is seeded from the order's own type; it drives the label, the
                // spare part filter and GoNext.
                PurchaseOrderDetails.SelectedOrderType = PurchaseOrderDetails.OrderType;

                // A fresh vessel lookup is built on every reload, with a callback that writes the
                // chosen vessel back into the details.
                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, new VesselLookupParameter()
                {
                    ShowPurchasingDateColumns = true,
                    IsVesselsInPurchasingManagement = true
                }, false);

                ReleaseCurrentCancelationToken();
                // Any earlier pending call is released before a new token is made. A cancelled
                // check leaves the flag false and falls into the ended-contract branch.
                System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                bool IsVesselInPurchasingManagement = false;
                try { IsVesselInPurchasingManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest { AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId, VesselId = PurchaseOrderDetails.VesselId, CheckPrefundingFlag = false }, cancelToken); } catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

                // The vessel is still managed: the account lookup is scoped to its vessel and
                // company, and the source vessel is preselected.
                if (IsVesselInPurchasingManagement)
                {
                    AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter
                    {
                        VesselId = PurchaseOrderDetails.VesselId,
                        AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId,
                        IsVesselsInPurchasingManagement = true
                    });
                    VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail
                        {
                            VesselId = PurchaseOrderDetails.VesselId,
                            VesselName = PurchaseOrderDetails.VesselName,
                            AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId
                        }
                        )
                    };

                    // Not awaited; it fills the account lookup with the source account code and
                    // the description stored for the order.
                    _ = GetAccountDescription(PurchaseOrderDetails.AccountingCompanyId, PurchaseOrderDetails.OrderNumber, PurchaseOrderDetails.AccountCode);
                }
                else
                {
                    // For an ended contract the account code and vessel are cleared, and the
                    // account lookup is built with no vessel or company scope.
                    PurchaseOrderDetails.AccountCode = null;
                    PurchaseOrderDetails.VesselId = null;
                    AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter
                    {
                        VesselId = null,
                        AccountingCompanyId = null,
                        IsVesselsInPurchasingManagement = true
                    });
                    VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");

                    // Note: to avoid user trying to save orders while vessel is not in purchasing anymore, we clear is dirty after this and call setstartmarkdirty again to make the save button disabled
                    // Always do this on initial load and when not in purchasing anymore - at initial load, all have to be set dirty first
                    if (_isInitialLoad)
                    {
                        // Runs only once per instance, so later reloads do not mark the details
                        // dirty again.
                        _isInitialLoad = false;
                        PurchaseOrderDetails.SetStartMarkDirty();
                    }
                }
                // Get spare part types
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                // SelectedOrderType must have a value here, because .Value throws otherwise; the
                // request carries that one order type key.
                SparePartType request = new SparePartType { OrderTypes = new List<String> { EnumsHelper.GetKeyValue(PurchaseOrderDetails.SelectedOrderType.Value) } };
                try { allSparesPartTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, token); } catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

                // A new list is built each reload. Only types with a mapping whose OspOrderType
                // equals the selected type's key are kept, so a type mapped to other order types
                // alone is dropped.
                SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
                if (allSparesPartTypes != null && PurchaseOrderDetails.SelectedOrderType != null)
                {
                    foreach (SparePartType item in allSparesPartTypes)
                    {
                        if (item.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(PurchaseOrderDetails.SelectedOrderType.Value)).Any())
                        {
                            SparePartTypeList.Add(item);
                        }
                    }
                }
                // Restores the stored spare part type by id; if it is not in the filtered list the
                // selection becomes null and the mandatory rule fails.
                SelectedSparePartType = SparePartTypeList.Where(x => x.SptId == PurchaseOrderDetails.SparePartTypeId).FirstOrDefault();
                // For order type Other the choice is locked and forced to the entry coded "N/A";
                // if none exists the selection is null.
                if (PurchaseOrderDetails.SelectedOrderType == PurchaseOrderType.Other)
                {
                    IsSparePartTypeDisabled = true;
                    SelectedSparePartType = SparePartTypeList.Where(x => x.SptCode == "N/A").FirstOrDefault();
                }
                // The project lookup starts with the source order's project id and name already
                // selected.
                ProjectLookupControl = new ProjectLookupControlViewModel(NavigationContext)
                {
                    SelectedItem = new LookupViewModel(new Lookup()
                    {
                        Identifier = PurchaseOrderDetails.ProjectId,
                        Description = PurchaseOrderDetails.ProjectName
                    }, NavigationContext)
                };

                // Last step of the reload: scopes the account lookup to the current vessel and
                // company and re-checks the account code.
                SetAccountCodeBySelectedVessel();
            }
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (PurchaseOrderDetails != null)
            {
                // When the lookup has no selection or no entity, both vessel and company are
                // cleared together.
                PurchaseOrderDetails.VesselId = VesselLookupControl.SelectedItem == null || VesselLookupControl.SelectedItem.Entity == null ? null : VesselLookupControl.SelectedItem.Entity.VesselId;
                PurchaseOrderDetails.AccountingCompanyId = VesselLookupControl.SelectedItem == null || VesselLookupControl.SelectedItem.Entity == null ? null : VesselLookupControl.SelectedItem.Entity.AccountingCompanyId;
            }
            SetAccountCodeBySelectedVessel();
        }

        private void SetAccountCodeBySelectedVessel()
        {
            if (PurchaseOrderDetails != null)
            {
                // The account lookup is narrowed to the chosen vessel and company, and the current
                // account code is then verified for that vessel without awaiting.
                AccountLookupControl.VesselId = PurchaseOrderDetails.VesselId;
                AccountLookupControl.AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId;
                _ = GetAccCodeDetailsForVesByAccIdSync(PurchaseOrderDetails.AccountingCompanyId, PurchaseOrderDetails.VesselId);
            }
            else
            {
                // With no order details the lookup is left unscoped; AccountLookupControl must
                // already exist in both branches.
                AccountLookupControl.VesselId = null;
                AccountLookupControl.AccountingCompanyId = null;
            }
        }

        private async Task GetAccCodeDetailsForVesByAccIdSync(string coyId, string vesselId)
        {
            // Verification runs only when a vessel is set and the account lookup holds a selection
            // with a non-empty identifier.
            if (!string.IsNullOrEmpty(vesselId) && AccountLookupControl != null && AccountLookupControl.SelectedItem != null && !string.IsNullOrEmpty(AccountLookupControl.SelectedItem.Entity.Identifier))
            {
                Lookup accountCodeDetails = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();
                try { accountCodeDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccCodeDetailsForVesByAccId(coyId, vesselId, AccountLookupControl.SelectedItem.Entity.Identifier, cancelToken); } catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

                if (accountCodeDetails != null)
                {
                    // A found account replaces the selection with the server's identifier and
                    // description.
                    AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                    {
                        Entity = new AccountLookupWrapper(new Lookup { Identifier = accountCodeDetails.Identifier, Description = accountCodeDetails.Description })
                    };
                }
                else
                {
                    // If record doesn't exist, show alert to user
                    string existingAccountCode = PurchaseOrderDetails != null && !string.IsNullOrEmpty(PurchaseOrderDetails.AccountCode) ? PurchaseOrderDetails.AccountCode : null;
                    // The alert appears only when the order already had an account code; the
                    // lookup selection is cleared either way.
                    if (!string.IsNullOrEmpty(existingAccountCode))
                    {
                        string message = string.Format("Account code {0}  doesn't exist for the vessel. Please select another account code.", existingAccountCode);
                        VMService.DialogService.Alert(message);
                    }
                    AccountLookupControl.SelectedItem = null;
                }
            }
        }

        private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCod)
        {
            if (PurchaseOrderDetails != null)
            {
                // The order name follows the account: it is taken from the selected account's
                // description and cleared with it.
                PurchaseOrderDetails.AccountCode = AccountLookupControl.SelectedItem == null || AccountLookupControl.SelectedItem.Entity == null ? null : AccountLookupControl.SelectedItem.Entity.Identifier;
                PurchaseOrderDetails.OrderName = AccountLookupControl.SelectedItem == null || AccountLookupControl.SelectedItem.Entity == null ? null : AccountLookupControl.SelectedItem.Entity.Description;
            }
            RaiseCommandChanges();
        }

        private async Task GetAccountDescription(string accountingCompanyId, string orderNumber, string accountId)
        {
            // All three values are required; otherwise no call is made and the lookup is left as
            // it was.
            if (accountingCompanyId != null && orderNumber != null && accountId != null)
            {
                string accountCodeDesciption = "";
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();
                // The description is looked up by company and order number, not by account id; a
                // cancelled call leaves it as an empty string.
                try { accountCodeDesciption = await VMService.DataService.PurchasingDataserviceAPI.GetOrderAccountCodeDescription(new GetOrderAccountCodeDescriptionRequest() { AcocuntingCompanyId = accountingCompanyId, OrderNumber = orderNumber }, cancelToken); } catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

                // The displayed identifier comes from the accountId argument, paired with the
                // fetched description.
                AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                {
                    Entity = new AccountLookupWrapper(new Lookup()
                    {
                        Identifier = accountId ?? "",
                        Description = accountCodeDesciption ?? ""
                    })
                };
            }
        }

        /// <summary>
        /// Registers the two step-level rules checked through base.Validate.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedSparePartType, () =>
            {
                if (SelectedSparePartType == null)
                {
                    return string.Format("{0} is mandatory.", SparePartTypeLabel);
                }

                return null;
            });

            AddPropertyValidation(() => SelectedAccList, () =>
            {
                // An empty or null list fails as "Vessel To is mandatory."; for example 51
                // selected companies fail with "Cannot select more than 50 coys!".
                if (SelectedAccList == null || !SelectedAccList.Any())
                {
                    return string.Format("{0} is mandatory.", "Vessel To");
                }
                else if (SelectedAccList.Count > 50)
                {
                    return string.Format("Cannot select more than {0} coys!", 50);
                }

                return null;
            });
        }

        private async Task SetSearchAccListAsync(string searchText)
        {
            // Old results are cleaned and dropped first, so the list is null while the search runs
            // and stays null if nothing is found.
            if (SearchAccResultList != null)
            {
                SearchAccResultList.Cleanup();
                SearchAccResultList = null;
            }

            // The same text is matched against both vessel name and accounting company id, limited
            // to vessels in purchasing management.
            ManagementVesselFilter vesselFilter = new ManagementVesselFilter
            {
                VesselName = searchText,
                AccountingCompanyId = searchText,
                IsVesselsCurrentlyInManagement = false,
                IsQuickSearch = true,
                IsFetchForAllCompanies = false,
                IsFetchForAllLocalCompanies = false,
                IsVesselInPurchasingManagement = true,
            };
            List<ManagementVesselDetail> items = null;
            try { items = await VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, CreateCurrentCancelationToken()); } catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

            if (items != null && items.Any())
            {
                // Results whose AccountingCompanyId is already in SelectedAccList are left out, so
                // a company cannot be offered twice.
                SearchAccResultList = new SpecialisedObservableCollection<VesselLookupWrapper>(items.Where(x => !SelectedAccList.Where(y => y.AccountingCompanyId == x.AccountingCompanyId).Any()).Select(x => new VesselLookupWrapper(x)).ToList());
            }
        }


        private void SelectedAccList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Re-raising the property lets validation and bindings see changes made inside the
            // collection.
            RaisePropertyChanged(() => SelectedAccList);
        }

        /// <summary>
        /// Opens the multi-select vessel lookup screen with the same management filter as the quick
        /// search, minus the search text.
        /// </summary>
        private void VesMultiLookupAdv()
        {
            ManagementVesselFilter vesselFilter = new ManagementVesselFilter
            {
                IsVesselsCurrentlyInManagement = false,
                IsQuickSearch = true,
                IsFetchForAllCompanies = false,
                IsFetchForAllLocalCompanies = false,
                IsVesselInPurchasingManagement = true,
            };

            var customData = new Dictionary<string, object>();
            // The screen receives the filter, SetVessels as the callback for the user's choice,
            // and the ids already selected.
            customData.Add("VesselFilter", vesselFilter);
            customData.Add("ActionToBePerformed", new Action<List<VesselLookupWrapper>>(SetVessels));
            customData.Add("SelectedVessel", SelectedAccList != null ? SelectedAccList.Select(x => x.AccountingCompanyId).ToList() : null);

            VMService.ModuleNavigationService.Common.NavigateVesLookupMultiSelect(NavigationContext, customData);
        }

        private void SetVessels(List<VesselLookupWrapper> selectedItems)
        {
            // Chosen items are appended to the existing destinations; a null or empty choice
            // changes nothing.
            if (selectedItems != null && selectedItems.Any())
            {
                SelectedAccList.AddRange(selectedItems);
            }
        }

        /// <summary>
        /// Copies the chosen values into the shared request; SelectedOrderType must have a value,
        /// and nothing is copied when there are no details.
        /// </summary>
        public override void GoNext()
        {
            if (PurchaseOrderDetails != null)
            {
                SharedData.DestinationAccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId;
                SharedData.VesselId = PurchaseOrderDetails.VesselId;
                SharedData.AccountId = PurchaseOrderDetails.AccountCode;
                SharedData.OrderName = PurchaseOrderDetails.OrderName;
                SharedData.OrderType = PurchaseOrderDetails.SelectedOrderType.Value;
                SharedData.ProjectId = ProjectLookupControl?.SelectedItem?.Identifier;
                SharedData.SparePartTypeId = PurchaseOrderDetails.SparePartTypeId;

                // The expected delivery date is copied only when set, so an unset date keeps
                // whatever the shared request already held.
                if (PurchaseOrderDetails.DeliveryDate.HasValue)
                    SharedData.ExpectedDeliveryDate = PurchaseOrderDetails.DeliveryDate.Value;

                // An empty destination list is stored as null rather than as an empty list.
                SharedData.Entity.DestinationCoys = (SelectedAccList != null && SelectedAccList.Any() ? SelectedAccList.Select(x => x.AccountingCompanyId).ToList() : null);
            }
        }

        /// <summary>
        /// True until the first ended-contract reload marks the details dirty.
        /// </summary>
        private bool _isInitialLoad = true;

        protected override void OnSelected()
        {
            // Validation rules are registered each time the step is selected.
            AddValidationRules();
            // The second details view model is built only once, from the entity present on first
            // selection.
            if (_sourcePurchaseOrderDetails == null && PurchaseOrderDetails != null)
            {
                _sourcePurchaseOrderDetails = new OrderDetailsViewModel(PurchaseOrderDetails.Entity, NavigationContext);
            }
        }

        public override bool Validate()
        {
            // Starts false when there are no details; &= does not short-circuit, so the details
            // and base validations both still run.
            bool isValid = PurchaseOrderDetails != null;
            if (PurchaseOrderDetails != null)
            {
                isValid &= PurchaseOrderDetails.Validate();
            }
            isValid &= base.Validate();
            return isValid;
        }

        /// <summary>
        /// The details' dirty state is cleared before the base step state.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (PurchaseOrderDetails != null)
            {
                PurchaseOrderDetails.ClearIsDirty();
            }
            base.ClearStepIsDirty();
        }

        /// <summary>
        /// Releases child view models and collections through their backing fields, so no
        /// property-change notifications are raised during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_purchaseOrderDetails != null)
            {
                _purchaseOrderDetails.Cleanup();
                _purchaseOrderDetails = null;
            }
            if (_sourcePurchaseOrderDetails != null)
            {
                _sourcePurchaseOrderDetails.Cleanup();
                _sourcePurchaseOrderDetails = null;
            }
            if (_accountLookupControl != null)
            {
                _accountLookupControl.Cleanup();
                _accountLookupControl = null;
            }

            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_orderTypeList != null)
            {
                _orderTypeList.Clear();
                _orderTypeList = null;
            }

            if (_projectLookupControl != null)
            {
                _projectLookupControl.Cleanup();
                _projectLookupControl = null;
            }

            if (_sparePartTypeList != null)
            {
                _sparePartTypeList.Cleanup();
                _sparePartTypeList.Clear();
                _sparePartTypeList = null;
            }

            if (_selectedSparePartType != null)
            {
                _selectedSparePartType = null;
            }

            if (allSparesPartTypes != null)
            {
                allSparesPartTypes.Clear();
                allSparesPartTypes = null;
            }

            if (_selectedAccList != null)
            {
                _selectedAccList.Cleanup();
                _selectedAccList = null;
            }

            if (_searchAccResultList != null)
            {
                _searchAccResultList.CollectionChanged -= SelectedAccList_CollectionChanged;
                _searchAccResultList.Cleanup();
                _searchAccResultList = null;
            }

            _vesMultiLookupAdvCommand = null;

            base.Cleanup();
        }
    }
}
