/*
 * Drives the "Order Details" step of a wizard that copies an entity purchase order. It loads order
 * priority and order type options, builds lookup controls seeded from the assigned order details,
 * and writes the user's choices back into those details and into SharedData. Assigning
 * PurchaseOrderDetails triggers UpdateOrderDetails, which creates the auxiliary lookups and the
 * accounting company, entity project, account and project lookups. Selecting an account clears all
 * auxiliary values and fetches which auxiliary codes apply to that account and company. The
 * resulting flags decide IsAuxillaryApplicable and which auxiliary lookups get preloaded from the
 * copied order. GoNext copies the final values into SharedData, and Cleanup releases the lookups
 * it owns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EntityCopyOrder
{
    /// <summary>
    /// A wizard step whose state lives in the order details view model and its lookups; SharedData
    /// is the request-level object that GoNext and the selection handlers fill, and the auxiliary
    /// handlers write short codes into its AuxiliaryDetail.
    /// </summary>
    public class CopyEntityOrderDetailsStepViewModel : WizardStepViewModel<EntityCopyOrderRequestViewModel>
    {
        #region Private and Protected Propeties

        /// <summary>
        /// Created only when the order already has an accounting company, scoped to that company;
        /// it stays null otherwise.
        /// </summary>
        private EntityProjectLookupControlViewModel _entProjectLookupControl;
        private EntityOrderDetailsViewModel _purchaseOrderDetails;
        /// <summary>
        /// Filled by GetPriorityAndTypes with only the OrderPriority rows of the attribute
        /// response.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _orderPriorityList;
        /// <summary>
        /// Filled by GetPriorityAndTypes with either the Services row alone or every non-Services
        /// order type row.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _orderTypeList;
        /// <summary>
        /// Rebuilt on each UpdateOrderDetails; its selection handler drives the account lookup's
        /// chart header filter.
        /// </summary>
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private ProjectLookupControlViewModel _projectLookupControl;
        /// <summary>
        /// Account lookup whose selection starts the auxiliary flag fetch; its filter is rebuilt
        /// from the order's chart header and order type.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _accountLookupControl;
        /// <summary>
        /// Eleven auxiliary lookups follow, created together in InitializeAllAuxCodeLookUp and
        /// released together in CleanupAux.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _entityVesselLookup;
        private AuxiliaryListLookupControlViewModel _expenseAuxLookup;
        private AuxiliaryListLookupControlViewModel _aux7Lookup;
        private AuxiliaryListLookupControlViewModel _aux8Lookup;
        private AuxiliaryListLookupControlViewModel _groupLookup;
        private AuxiliaryListLookupControlViewModel _departmentLookup;
        private AuxiliaryListLookupControlViewModel _projectLookup;
        private AuxiliaryListLookupControlViewModel _employeeLookup;
        private AuxiliaryListLookupControlViewModel _aux9Lookup;
        private AuxiliaryListLookupControlViewModel _hfmC1Lookup;
        private AuxiliaryListLookupControlViewModel _hfmC3Lookup;
        /// <summary>
        /// True when the last auxiliary fetch returned at least one set flag; it gates the seeding
        /// in AllocateAuxCodeValues and the copy in GoNext.
        /// </summary>
        private bool _isAuxillaryApplicable;
        /// <summary>
        /// Set to true only in GetPriorityAndTypes, when the order is a Services order and the
        /// response offers the Services type.
        /// </summary>
        private bool _isServiceTypeOrder;
        /// <summary>
        /// Computed at the end of GetPriorityAndTypes from IsServiceTypeOrder and
        /// SharedData.CatalogueId.
        /// </summary>
        private bool _isTypeEnabled;

        #endregion Private and Protected Propeties

        #region Public Properties

        public EntityProjectLookupControlViewModel EntProjectLookupControl
        {
            get { return _entProjectLookupControl; }
            // Set stores the value and raises property change notification for the bound view.
            set { Set(() => EntProjectLookupControl, ref _entProjectLookupControl, value); }
        }

        /// <summary>
        /// Assigning a new details object rebuilds every lookup from it.
        /// </summary>
        public EntityOrderDetailsViewModel PurchaseOrderDetails
        {
            get { return _purchaseOrderDetails; }
            set
            {
                // Set reports whether the value actually changed, so assigning the same instance
                // again does not rebuild the lookups or subscribe OrderTypeChanged a second time.
                if (Set(() => PurchaseOrderDetails, ref _purchaseOrderDetails, value))
                {
                    // The lookups read AccountingCompanyId and other values from the new details,
                    // so they are rebuilt only after the field holds it.
                    UpdateOrderDetails();
                }
            }
        }

        /// <summary>
        /// Bound list of priority rows; after GetPriorityAndTypes it is never null, at worst an
        /// empty list.
        /// </summary>
        public List<PurchasingAttributeLookupCodeDetail> OrderPriorityList
        {
            get { return _orderPriorityList; }
            set { Set(() => OrderPriorityList, ref _orderPriorityList, value); }
        }

        /// <summary>
        /// Bound list of order type rows; like the priority list, it becomes an empty list when
        /// nothing usable came back.
        /// </summary>
        public List<PurchasingAttributeLookupCodeDetail> OrderTypeList
        {
            get { return _orderTypeList; }
            set { Set(() => OrderTypeList, ref _orderTypeList, value); }
        }

        /// <summary>
        /// Replaced on every UpdateOrderDetails with a new instance seeded from the details'
        /// company id and description.
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public ProjectLookupControlViewModel ProjectLookupControl
        {
            get { return _projectLookupControl; }
            set { Set(() => ProjectLookupControl, ref _projectLookupControl, value); }
        }

        /// <summary>
        /// Account lookup; clearing its selection on a company or order type change forces the user
        /// to pick again under the new filter.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AccountLookupControl
        {
            get { return _accountLookupControl; }
            set { Set(() => AccountLookupControl, ref _accountLookupControl, value); }
        }

        public AuxiliaryListLookupControlViewModel EntityVesselLookup
        {
            get { return _entityVesselLookup; }
            set { Set(() => EntityVesselLookup, ref _entityVesselLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel ExpenseAuxLookup
        {
            get { return _expenseAuxLookup; }
            set { Set(() => ExpenseAuxLookup, ref _expenseAuxLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel Aux7Lookup
        {
            get { return _aux7Lookup; }
            set { Set(() => Aux7Lookup, ref _aux7Lookup, value); }
        }

        public AuxiliaryListLookupControlViewModel Aux8Lookup
        {
            get { return _aux8Lookup; }
            set { Set(() => Aux8Lookup, ref _aux8Lookup, value); }
        }

        public AuxiliaryListLookupControlViewModel GroupLookup
        {
            get { return _groupLookup; }
            set { Set(() => GroupLookup, ref _groupLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel DepartmentLookup
        {
            get { return _departmentLookup; }
            set { Set(() => DepartmentLookup, ref _departmentLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel ProjectLookup
        {
            get { return _projectLookup; }
            set { Set(() => ProjectLookup, ref _projectLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel EmployeeLookup
        {
            get { return _employeeLookup; }
            set { Set(() => EmployeeLookup, ref _employeeLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel Aux9Lookup
        {
            get { return _aux9Lookup; }
            set { Set(() => Aux9Lookup, ref _aux9Lookup, value); }
        }

        public AuxiliaryListLookupControlViewModel HfmC1Lookup
        {
            get { return _hfmC1Lookup; }
            set { Set(() => HfmC1Lookup, ref _hfmC1Lookup, value); }
        }

        public AuxiliaryListLookupControlViewModel HfmC3Lookup
        {
            get { return _hfmC3Lookup; }
            set { Set(() => HfmC3Lookup, ref _hfmC3Lookup, value); }
        }

        /// <summary>
        /// Drives the visibility of the auxiliary section; recomputed after each successful or
        /// cancelled auxiliary fetch.
        /// </summary>
        public bool IsAuxillaryApplicable
        {
            get { return _isAuxillaryApplicable; }
            set { Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value); }
        }

        /// <summary>
        /// When true, the order type list holds only the Services row and IsTypeEnabled is forced
        /// to false.
        /// </summary>
        public bool IsServiceTypeOrder
        {
            get { return _isServiceTypeOrder; }
            set { Set(() => IsServiceTypeOrder, ref _isServiceTypeOrder, value); }
        }

        /// <summary>
        /// Order type can be changed only for non-service orders that have no catalogue id in
        /// SharedData.
        /// </summary>
        public bool IsTypeEnabled
        {
            get { return _isTypeEnabled; }
            set { Set(() => IsTypeEnabled, ref _isTypeEnabled, value); }
        }

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Runtime constructor; the base receives the step title, the command refresh callback, the
        /// copy request and the step's position.
        /// </summary>
        public CopyEntityOrderDetailsStepViewModel(INavigationContext context, Action raiseCommandChangesAction, EntityCopyOrderRequestViewModel copyOrderRequest, int stepNumber)
            : base(context, "Order Details", raiseCommandChangesAction, copyOrderRequest, stepNumber)
        {
            // The auxiliary handlers write short codes into SharedData.AuxiliaryDetail without a
            // null check, so it is created here whenever SharedData exists.
            if (SharedData != null)
            {
                SharedData.AuxiliaryDetail = new AuxiliaryDetail();
            }
        }

        /// <summary>
        /// Design-time constructor: a design navigation context, no command callback, no request
        /// and step number 1.
        /// </summary>
        public CopyEntityOrderDetailsStepViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Order Details", null, null, 1)
        {
        }

        #endregion Constructors

        #region Private and Protected Methods

        /// <summary>
        /// Gets the priority and types.
        /// </summary>
        public async Task GetPriorityAndTypes(CancellationToken token)
        {
            // Stays null if the call is cancelled, which leads straight to the empty-list fallback
            // at the end.
            List<PurchasingAttributeLookupCodeDetail> response = null;
            // Busy count raised here is always lowered in the finally block, even when the request
            // throws.
            AddIsBusy();
            try
            {
                // One request asks for both lookup codes, and the rows are split afterwards by
                // their LookupCode.
                GetPurchAttributeByLookupCodeRequest purchAttributeByLookupCodeRequest =
                    new GetPurchAttributeByLookupCodeRequest
                    {
                        LookupCodeList = new List<PurchAttributeLookupCode> {
                            PurchAttributeLookupCode.OrderPriority,
                            PurchAttributeLookupCode.EntityPurchaseOrderType}
                    };

                // The token lets the caller abandon the fetch; cancellation is swallowed, and any
                // other exception propagates after the busy count is lowered.
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(purchAttributeByLookupCodeRequest, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // Example: rows P1 and P2 with the priority code plus type rows with PatId Services,
            // Goods and Misc. Priority list becomes P1 and P2; for a Services order the type list
            // becomes just the Services row, and otherwise it becomes Goods and Misc.
            if (response != null && response.Any())
            {
                // The priority list is replaced only when priority rows exist; otherwise it keeps
                // its previous value until the null fallback below.
                if (response.Any(x => x.LookupCode == PurchAttributeLookupCode.OrderPriority.GetKeyValue()))
                {
                    OrderPriorityList =
                        new List<PurchasingAttributeLookupCodeDetail>(response.Where(
                            x => x.LookupCode == PurchAttributeLookupCode.OrderPriority.GetKeyValue()).ToList());
                }
                if (response.Any(x => x.LookupCode == PurchAttributeLookupCode.EntityPurchaseOrderType.GetKeyValue()))
                {
                    // Service orders may only stay Services, so when the order is Services and the
                    // response offers that type, the choice is narrowed to that one row.
                    if (PurchaseOrderDetails != null
                        &&
                        PurchaseOrderDetails.OrderType ==
                        EntityPurchaseOrderType.Services.GetKeyValue() && response.Any(x => x.LookupCode == PurchAttributeLookupCode.EntityPurchaseOrderType.GetKeyValue() && x.PatId == EntityPurchaseOrderType.Services.GetKeyValue()))
                    {
                        // Flagged before the list is set so IsTypeEnabled below sees it and
                        // disables the type selector.
                        IsServiceTypeOrder = true;
                        OrderTypeList =
                            new List<PurchasingAttributeLookupCodeDetail>(response.Where(
                                x =>
                                x.LookupCode ==
                                PurchAttributeLookupCode.EntityPurchaseOrderType.GetKeyValue() && x.PatId == EntityPurchaseOrderType.Services.GetKeyValue()).
                                ToList());
                    }
                    else if (response.Any(x => x.LookupCode == PurchAttributeLookupCode.EntityPurchaseOrderType.GetKeyValue() && x.PatId != EntityPurchaseOrderType.Services.GetKeyValue()))
                    {
                        // Non-service orders get every type except Services, so a copy cannot
                        // switch into the service type.
                        OrderTypeList =
                        new List<PurchasingAttributeLookupCodeDetail>(response.Where(
                            x =>
                            x.LookupCode ==
                            PurchAttributeLookupCode.EntityPurchaseOrderType.GetKeyValue() && x.PatId != EntityPurchaseOrderType.Services.GetKeyValue()).
                            ToList());
                    }
                }
                // Evaluated only when the response had rows. A service order is always locked;
                // otherwise the type is editable only while SharedData.CatalogueId is null or
                // whitespace. SharedData must be non-null here.
                IsTypeEnabled = IsServiceTypeOrder ? false : string.IsNullOrWhiteSpace(SharedData.CatalogueId);
            }

            // Fallbacks make sure bindings get an empty list rather than null after a failed,
            // cancelled or empty fetch.
            if (OrderPriorityList == null)
            {
                OrderPriorityList = new List<PurchasingAttributeLookupCodeDetail>();
            }
            if (OrderTypeList == null)
            {
                OrderTypeList = new List<PurchasingAttributeLookupCodeDetail>();
            }
        }

        /// <summary>
        /// Mirrors the chosen company into the order details and resets the account choice, because
        /// accounts are filtered by the company's chart header.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // With no details object there is nowhere to store the company, so the selection is
            // ignored.
            if (PurchaseOrderDetails != null)
            {
                // A selection without a usable company id is treated the same as clearing the
                // selection.
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountingCompanyId))
                {
                    PurchaseOrderDetails.AccountingCompanyId = selectedItem.AccountingCompanyId;
                    PurchaseOrderDetails.AccountingCompanyDescription = selectedItem.AccountingCompanyName;

                    if (_accountLookupControl != null)
                    {
                        // The previously chosen account may not belong to the new company's chart,
                        // so it is dropped before the filter changes.
                        _accountLookupControl.SelectedItem = null;
                        if (_accountLookupControl.Filter != null)
                        {
                            // Later account searches are limited to the selected company's chart
                            // header.
                            _accountLookupControl.Filter.ChartHeaderId = selectedItem.ChartHeaderId;
                        }
                    }
                }
                else
                {
                    // Clearing the company also clears the account choice and removes the chart
                    // header restriction from the account filter.
                    PurchaseOrderDetails.AccountingCompanyId = null;
                    PurchaseOrderDetails.AccountingCompanyDescription = null;
                    if (_accountLookupControl != null)
                    {
                        _accountLookupControl.SelectedItem = null;
                        if (_accountLookupControl.Filter != null)
                        {
                            _accountLookupControl.Filter.ChartHeaderId = null;
                        }
                    }
                }
            }
        }

        // Method to Update th Purchase Order details
        private void UpdateOrderDetails()
        {
            // Does nothing when the details are set to null; the previous lookups stay in place.
            if (PurchaseOrderDetails != null)
            {
                // Auxiliary lookups are created first because they capture the current
                // AccountingCompanyId, and AllocateAuxCodeValues later seeds their selections.
                InitializeAllAuxCodeLookUp();

                // From now on, order type changes on the details reset and refilter the account
                // lookup through OrderTypeChanged.
                PurchaseOrderDetails.OrderTypeChanged += OrderTypeChanged;
                // SelectedOrderType starts equal to the stored OrderType; GoNext copies
                // SelectedOrderType, not OrderType, into SharedData.
                PurchaseOrderDetails.SelectedOrderType = PurchaseOrderDetails.OrderType;
                // AccountCode_SelectionChanged writes the chart description into OrderName and
                // OrderTitle. The title is saved here and written back to both at the end, so
                // seeding the lookups leaves the copied order's title in place.
                string orderName = PurchaseOrderDetails.OrderTitle;

                // A fresh company lookup per details object, wired to
                // AccountingCompany_SelectionChanged.
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
                // Seeds the displayed selection from the stored id and description without a
                // search round trip.
                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new AccountingCompanyPreview()
                {
                    AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId,
                    AccountingCompanyName = PurchaseOrderDetails.AccountingCompanyDescription
                }, NavigationContext);

                // The entity project lookup is scoped to a company, so it is built only when the
                // order already has one.
                if (!string.IsNullOrWhiteSpace(PurchaseOrderDetails.AccountingCompanyId))
                {
                    // Its selection handler keeps SharedData.SopId in step with the chosen
                    // project.
                    EntProjectLookupControl =
                        new EntityProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged, PurchaseOrderDetails.AccountingCompanyId);

                    // A stored sop id is shown as the current selection and also copied into
                    // SharedData.SopId, so the copy keeps it even if the user never touches the
                    // lookup.
                    if (!string.IsNullOrWhiteSpace(PurchaseOrderDetails.SopId) && !string.IsNullOrWhiteSpace(PurchaseOrderDetails.SopId))
                    {
                        EntProjectLookupControl.SelectedItem = new EntityProjectLookupViewModel(new EntityProjectLookupSearchResponse()
                        {
                            SopId = PurchaseOrderDetails.SopId,
                            SopDesc = PurchaseOrderDetails.SopDesc
                        }, NavigationContext);
                        SharedData.SopId = PurchaseOrderDetails.SopId;
                    }
                }
                // The account lookup is built with AccountCode_SelectionChanged as its callback
                // and the token name given here.
                AccountLookupControl = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCode_SelectionChanged, "EntityCopyOrderToken");
                // Base filter: posting accounts only, not paying accounts, active only, under the
                // order's own chart header.
                AccountLookupControl.Filter = new ChartAccountDetailRequest
                {
                    ChdPosting = AccountType.Posting.GetKeyValue(),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = true,
                    ChartHeaderId = PurchaseOrderDetails.ChhId
                };

                // The order-type-specific part of the filter is applied on top of the base filter
                // just set, so this call must come after it.
                SetAccountLookupFilter(PurchaseOrderDetails.OrderType);
                // Seeds the stored account so the copy starts with the original order's account
                // and description.
                AccountLookupControl.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
                {
                    AccountId = PurchaseOrderDetails.AccountCode,
                    ChartDescription = PurchaseOrderDetails.AccountCodeDescription

                }, NavigationContext);

                // Project code lookup; its selections are mirrored into SharedData.ProjectId.
                ProjectLookupControl = new ProjectLookupControlViewModel(NavigationContext, ProjectCode_SelectionChanged);
                ProjectLookupControl.SelectedItem = new LookupViewModel(new Lookup()
                {
                    Identifier = PurchaseOrderDetails.ProjectId,
                    Description = PurchaseOrderDetails.ProjectName
                }, NavigationContext);
                // Restores the title saved before seeding, setting OrderName and OrderTitle to the
                // same value.
                PurchaseOrderDetails.OrderName = PurchaseOrderDetails.OrderTitle = orderName;
            }
        }

        /// <summary>
        /// Keeps SharedData.SopId in step with the entity project lookup; a null selection or a
        /// blank sop id clears it.
        /// </summary>
        private void ProjectLookupControl_SelectedItemChanged(EntityProjectLookupViewModel selectedItem)
        {
            if (SharedData != null && selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.SopId))
            {
                SharedData.SopId = selectedItem.SopId;
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.SopId = null;
                }
            }
        }

        /// <summary>
        /// Public so other code can re-apply the order-type filter; SharedFunctions changes the
        /// filter on AccountLookupControl to suit the given order type.
        /// </summary>
        public void SetAccountLookupFilter(string orderType)
        {
            //set filter based on purchase order type
            SharedFunctions.SetChartDetailAccountLookupFilter(orderType, AccountLookupControl);
        }

        /// <summary>
        /// Events to be performed when Order Type changes
        /// </summary>
        /// <param name="orderType"></param>
        private void OrderTypeChanged(string orderType)
        {
            //Clear the selected item to fetch data in Filter property when lookups set filter based on ordertype.
            if (AccountLookupControl != null)
            {
                // Clearing first means the next search runs under the new filter instead of
                // keeping an account that may not fit the new order type.
                AccountLookupControl.SelectedItem = null;
                // The new type's filter replaces the previous type's restrictions on the account
                // lookup.
                SetAccountLookupFilter(orderType);
            }
        }

        /// <summary>
        /// One-shot: only the first call after construction starts dirty tracking on the order
        /// details, and later calls do nothing. It requires PurchaseOrderDetails to be set.
        /// </summary>
        private void SetMarkDirty()
        {
            // Starts true, so GetAuxCodeDetails, the only caller, starts tracking the first time
            // it finishes.
            if (_isInitialised)
            {
                _isInitialised = false;
                // Dirty tracking begins here, after the initial account-driven auxiliary seeding.
                PurchaseOrderDetails.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// True until SetMarkDirty has run once.
        /// </summary>
        private bool _isInitialised = true;

        /// <summary>
        /// Method to set the Account code which is used for response
        /// </summary>
        /// <param name="selectedItem"></param>
        private void AccountCode_SelectionChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // Without a details object the selection is not stored, but commands are still
            // refreshed and the auxiliary reload still runs.
            if (PurchaseOrderDetails != null)
            {
                // A selection with a blank account id is handled as a cleared selection.
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountId))
                {
                    PurchaseOrderDetails.AccountCode = selectedItem.AccountId;
                    PurchaseOrderDetails.AccountCodeDescription = selectedItem.ChartDescription;
                    // Choosing an account renames the order after the account's chart description.
                    PurchaseOrderDetails.OrderName = selectedItem.ChartDescription;

                    // The title is updated only when the description has text, and it is trimmed;
                    // OrderName above takes the untrimmed description.
                    if (!string.IsNullOrWhiteSpace(selectedItem.ChartDescription))
                    {
                        PurchaseOrderDetails.OrderTitle = selectedItem.ChartDescription.Trim();
                    }
                }
                else
                {
                    // Clearing the account leaves OrderName and OrderTitle as they were.
                    PurchaseOrderDetails.AccountCode = null;
                    PurchaseOrderDetails.AccountCodeDescription = null;
                }
            }
            // Lets the wizard re-evaluate its navigation commands after the account changes.
            RaiseCommandChanges();

           // Started without awaiting, so the handler returns while the auxiliary flags load;
           // auxiliary values are cleared even when no fetch can be made.
           Task task =  GetAuxCodeDetails();
        }

        // Method to get the Aux Code for the slelected Account id and company id
        private async Task GetAuxCodeDetails()
        {
            // Values from the previous account are wiped first, so a changed account never keeps
            // auxiliary codes that may not apply to it.
            ClearAuxiliaries();

            // Auxiliary applicability depends on both the account and the company, so the fetch
            // runs only when both are present.
            if (PurchaseOrderDetails != null && !String.IsNullOrWhiteSpace(PurchaseOrderDetails.AccountCode) && !String.IsNullOrWhiteSpace(PurchaseOrderDetails.AccountingCompanyId))
            {
                AddIsBusy();
                // Drops the step's current token and takes a new one for this request.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // The braces only group the two assignments; the request carries the account id
                // and the company id.
                AuxiliarySearchRequest request = new AuxiliarySearchRequest();
                {
                    request.AccountId = PurchaseOrderDetails.AccountCode;
                    request.AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId;
                }

                try
                {
                    // The returned flags replace ApplicableAuxFlags; if the call is cancelled, the
                    // assignment is skipped and the earlier flags remain.
                    PurchaseOrderDetails.ApplicableAuxFlags = await VMService.DataService.AccountsServiceCoreAPI.GetAuxiliaryByAccountCode(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Example: flags with Vessel true and all others null or false give true; flags
                // that are all null or false, or no flags object at all, give false.
                IsAuxillaryApplicable = (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null) && (PurchaseOrderDetails.ApplicableAuxFlags.Vessel.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Department.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Expense.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Group.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Project.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Aux7.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Aux8.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Employee.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Aux9.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Hfmc1.GetValueOrDefault()
                               || PurchaseOrderDetails.ApplicableAuxFlags.Hfmc3.GetValueOrDefault());

                // Runs even when IsAuxillaryApplicable is false; in that case it clears every
                // auxiliary lookup's selection.
                AllocateAuxCodeValues();
            }
            // Commands are refreshed on every call, including when no fetch was possible.
            RaiseCommandChanges();
            // The first completed call starts dirty tracking.
            SetMarkDirty();
        }

        // Method to initialize all the Aux Code
        private void InitializeAllAuxCodeLookUp()
        {
            // Eleven lookups, each bound to one auxiliary type, the current company id and its own
            // callback. Pairings to note: Group uses RaiseVesselAuxilaryValueChanged, Department
            // RaiseGeneral1, Project RaiseGeneral3, Expense RaiseSeasonal, Aux7 RaiseNationality,
            // Aux8 RaiseRank.
            EntityVesselLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Vessel, PurchaseOrderDetails.AccountingCompanyId, RaiseEntityVesselAuxilaryValueChanged, false);

            ExpenseAuxLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Expense, PurchaseOrderDetails.AccountingCompanyId, RaiseSeasonalAuxilaryValueChanged, false);

            Aux7Lookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Aux7, PurchaseOrderDetails.AccountingCompanyId, RaiseNationalityAuxilaryValueChanged, false);

            Aux8Lookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Aux8, PurchaseOrderDetails.AccountingCompanyId, RaiseRankAuxilaryValueChanged, false);

            GroupLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Group, PurchaseOrderDetails.AccountingCompanyId,
                RaiseVesselAuxilaryValueChanged, false);

            DepartmentLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Department, PurchaseOrderDetails.AccountingCompanyId, RaiseGeneral1AuxilaryValueChanged, false);

            ProjectLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Project, PurchaseOrderDetails.AccountingCompanyId, RaiseGeneral3AuxilaryValueChanged, false);

            EmployeeLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Employee, PurchaseOrderDetails.AccountingCompanyId, RaiseEmployeeAuxilaryValueChanged, false);

            Aux9Lookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Aux9, PurchaseOrderDetails.AccountingCompanyId, RaiseAux9AuxilaryValueChanged, false);

            HfmC1Lookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Hfmc1, PurchaseOrderDetails.AccountingCompanyId, RaiseHfmC1AuxilaryValueChanged, false);

            HfmC3Lookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Hfmc3, PurchaseOrderDetails.AccountingCompanyId, RaiseHfmC3AuxilaryValueChanged, false);
        }

        /// <summary>
        /// This Method will clear the Aux Code Value.
        /// </summary>
        private void ClearAuxiliaries()
        {
            // Resets the eleven auxiliary ids on the order details; the lookups' own selections
            // are handled later by AllocateAuxCodeValues.
            if (PurchaseOrderDetails != null)
            {
                PurchaseOrderDetails.HfmC1 = null;
                PurchaseOrderDetails.HfmC3 = null;
                PurchaseOrderDetails.Aux9Id = null;
                PurchaseOrderDetails.EmployeeId = null;
                PurchaseOrderDetails.EntityVesselId = null;
                PurchaseOrderDetails.Aux8Id = null;
                PurchaseOrderDetails.GroupId = null;
                PurchaseOrderDetails.DepartmentId = null;
                PurchaseOrderDetails.ProjectAuxId = null;
                PurchaseOrderDetails.Aux7Id = null;
                PurchaseOrderDetails.ExpenseId = null;
            }

            // Resets the matching short codes in SharedData; the ids stored in
            // SharedData.AuxiliaryDetail are left as they are.
            if (SharedData != null && SharedData.AuxiliaryDetail != null)
            {
                SharedData.AuxiliaryDetail.Hfmc1ShortCode = null;
                SharedData.AuxiliaryDetail.Hfmc3ShortCode = null;
                SharedData.AuxiliaryDetail.Aux9ShortCode = null;
                SharedData.AuxiliaryDetail.EmployeeShortCode = null;
                SharedData.AuxiliaryDetail.EntityVesselShortCode = null;
                SharedData.AuxiliaryDetail.Aux8ShortCode = null;
                SharedData.AuxiliaryDetail.GroupShortCode = null;
                SharedData.AuxiliaryDetail.DepartmentShortCode = null;
                SharedData.AuxiliaryDetail.ProjectShortCode = null;
                SharedData.AuxiliaryDetail.Aux7ShortCode = null;
                SharedData.AuxiliaryDetail.ExpenseShortCode = null;
            }
        }

        // Method to set the Aux Code value selected items

        private void RaiseHfmC1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            // Hfmc1 callback. When the flag is set and the lookup has a selected entity, the
            // entity's identifier goes to the details and its short code to SharedData; in every
            // other case both are nulled. It expects SharedData.AuxiliaryDetail to exist, as the
            // constructor creates it.
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Hfmc1.HasValue && PurchaseOrderDetails.ApplicableAuxFlags.Hfmc1.Value)
            {
                if (HfmC1Lookup != null && HfmC1Lookup.SelectedItem != null && HfmC1Lookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.HfmC1 = HfmC1Lookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.Hfmc1ShortCode = HfmC1Lookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.HfmC1 = null;
                    SharedData.AuxiliaryDetail.Hfmc1ShortCode = null;
                }
            }
            else
            {
                // An inapplicable Hfmc1 still clears any value, so a code cannot remain for an
                // account that does not use it.
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.HfmC1 = null;
                    SharedData.AuxiliaryDetail.Hfmc1ShortCode = null;
                }
            }
            // Each auxiliary callback ends by refreshing commands, because required auxiliary
            // values can affect whether the step may proceed.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Hfmc3 callback: same pattern as Hfmc1, storing into HfmC3 and Hfmc3ShortCode.
        /// </summary>
        private void RaiseHfmC3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Hfmc3.HasValue && PurchaseOrderDetails.ApplicableAuxFlags.Hfmc3.Value)
            {
                if (HfmC3Lookup != null && HfmC3Lookup.SelectedItem != null && HfmC3Lookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.HfmC3 = HfmC3Lookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.Hfmc3ShortCode = HfmC3Lookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.HfmC3 = null;
                    SharedData.AuxiliaryDetail.Hfmc3ShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.HfmC3 = null;
                    SharedData.AuxiliaryDetail.Hfmc3ShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Aux9 callback: writes Aux9Id and Aux9ShortCode, or clears both when Aux9 is not
        /// applicable or nothing is selected.
        /// </summary>
        private void RaiseAux9AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            // Comparing the nullable flag with true is equivalent to the HasValue-and-Value test
            // used by the Hfmc callbacks.
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Aux9 == true)
            {
                if (Aux9Lookup != null && Aux9Lookup.SelectedItem != null && Aux9Lookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.Aux9Id = Aux9Lookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.Aux9ShortCode = Aux9Lookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.Aux9Id = null;
                    SharedData.AuxiliaryDetail.Aux9ShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.Aux9Id = null;
                    SharedData.AuxiliaryDetail.Aux9ShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Employee callback: writes EmployeeId and EmployeeShortCode under the Employee flag.
        /// </summary>
        private void RaiseEmployeeAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Employee == true)
            {
                if (EmployeeLookup != null && EmployeeLookup.SelectedItem != null && EmployeeLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.EmployeeId = EmployeeLookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.EmployeeShortCode = EmployeeLookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.EmployeeId = null;
                    SharedData.AuxiliaryDetail.EmployeeShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.EmployeeId = null;
                    SharedData.AuxiliaryDetail.EmployeeShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback for the entity vessel lookup, gated by the Vessel flag and writing
        /// EntityVesselId and its short code.
        /// </summary>
        private void RaiseEntityVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Vessel == true)
            {
                if (EntityVesselLookup != null && EntityVesselLookup.SelectedItem != null && EntityVesselLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.EntityVesselId = EntityVesselLookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.EntityVesselShortCode = EntityVesselLookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.EntityVesselId = null;
                    SharedData.AuxiliaryDetail.EntityVesselShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.EntityVesselId = null;
                    SharedData.AuxiliaryDetail.EntityVesselShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback for Aux8Lookup, gated by the Aux8 flag and writing Aux8Id and Aux8ShortCode.
        /// </summary>
        private void RaiseRankAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Aux8 == true)
            {
                if (Aux8Lookup != null && Aux8Lookup.SelectedItem != null && Aux8Lookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.Aux8Id = Aux8Lookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.Aux8ShortCode = Aux8Lookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.Aux8Id = null;
                    SharedData.AuxiliaryDetail.Aux8ShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.Aux8Id = null;
                    SharedData.AuxiliaryDetail.Aux8ShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback for GroupLookup, gated by the Group flag and writing GroupId and
        /// GroupShortCode.
        /// </summary>
        private void RaiseVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Group == true)
            {
                if (GroupLookup != null && GroupLookup.SelectedItem != null && GroupLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.GroupId = GroupLookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.GroupShortCode = GroupLookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.GroupId = null;
                    SharedData.AuxiliaryDetail.GroupShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.GroupId = null;
                    SharedData.AuxiliaryDetail.GroupShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback for DepartmentLookup, gated by the Department flag and writing DepartmentId and
        /// DepartmentShortCode.
        /// </summary>
        private void RaiseGeneral1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Department == true)
            {
                if (DepartmentLookup != null && DepartmentLookup.SelectedItem != null && DepartmentLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.DepartmentId = DepartmentLookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.DepartmentShortCode = DepartmentLookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.DepartmentId = null;
                    SharedData.AuxiliaryDetail.DepartmentShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.DepartmentId = null;
                    SharedData.AuxiliaryDetail.DepartmentShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback for the auxiliary ProjectLookup, gated by the Project flag and writing
        /// ProjectAuxId, which is distinct from the order's ProjectId, and ProjectShortCode.
        /// </summary>
        private void RaiseGeneral3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Project == true)
            {
                if (ProjectLookup != null && ProjectLookup.SelectedItem != null && ProjectLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.ProjectAuxId = ProjectLookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.ProjectShortCode = ProjectLookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.ProjectAuxId = null;
                    SharedData.AuxiliaryDetail.ProjectShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.ProjectAuxId = null;
                    SharedData.AuxiliaryDetail.ProjectShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback for Aux7Lookup, gated by the Aux7 flag and writing Aux7Id and Aux7ShortCode.
        /// </summary>
        private void RaiseNationalityAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Aux7 == true)
            {
                if (Aux7Lookup != null && Aux7Lookup.SelectedItem != null && Aux7Lookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.Aux7Id = Aux7Lookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.Aux7ShortCode = Aux7Lookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.Aux7Id = null;
                    SharedData.AuxiliaryDetail.Aux7ShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.Aux7Id = null;
                    SharedData.AuxiliaryDetail.Aux7ShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback for ExpenseAuxLookup, gated by the Expense flag and writing ExpenseId and
        /// ExpenseShortCode.
        /// </summary>
        private void RaiseSeasonalAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.Expense == true)
            {
                if (ExpenseAuxLookup != null && ExpenseAuxLookup.SelectedItem != null && ExpenseAuxLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.ExpenseId = ExpenseAuxLookup.SelectedItem.Entity.Identifier;
                    SharedData.AuxiliaryDetail.ExpenseShortCode = ExpenseAuxLookup.SelectedItem.Entity.ShortCode;
                }
                else
                {
                    PurchaseOrderDetails.ExpenseId = null;
                    SharedData.AuxiliaryDetail.ExpenseShortCode = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null)
                {
                    PurchaseOrderDetails.ExpenseId = null;
                    SharedData.AuxiliaryDetail.ExpenseShortCode = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Mirrors the project code lookup into SharedData.ProjectId; a null or blank identifier
        /// clears it.
        /// </summary>
        private void ProjectCode_SelectionChanged(LookupViewModel selectedItem)
        {
            if (SharedData != null)
            {
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier))
                {
                    SharedData.ProjectId = selectedItem.Identifier;
                }
                else
                {
                    SharedData.ProjectId = null;
                }
            }
        }

        /// <summary>
        /// Copies this step's results into SharedData when moving forward; with no details object
        /// nothing is copied.
        /// </summary>
        public override void GoNext()
        {
            if (PurchaseOrderDetails != null)
            {
                // The order details' company becomes the destination company of the copy.
                SharedData.DestinationAccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId;
                SharedData.AccountId = PurchaseOrderDetails.AccountCode;
                SharedData.AccountDescription = PurchaseOrderDetails.AccountCodeDescription;
                SharedData.OrderName = PurchaseOrderDetails.OrderName;
                // SelectedOrderType is used because it is the value the user can change on this
                // step.
                SharedData.OrderType = PurchaseOrderDetails.SelectedOrderType;

                // Read from the lookup again rather than trusting the value kept by
                // ProjectCode_SelectionChanged, so SharedData matches what is shown.
                SharedData.ProjectId = ProjectLookupControl != null && ProjectLookupControl.SelectedItem != null ? ProjectLookupControl.SelectedItem.Identifier : null;
                // DeliveryDate must have a value here; reading Value on an empty nullable throws
                // InvalidOperationException.
                SharedData.ExpectedDeliveryDate = PurchaseOrderDetails.DeliveryDate.Value;

                // Auxiliary ids are copied only when the current account uses at least one
                // auxiliary code.
                if (IsAuxillaryApplicable)
                {
                    SetAuxValues();
                }
            }
        }

        // Method to set the Aux Code value to aux code details and collections
        private void AllocateAuxCodeValues()
        {
            // Seeds each auxiliary lookup from the copied order's AuxiliaryDetail when its flag is
            // set; otherwise its selection is cleared. ApplicableAuxFlags is read only after
            // IsAuxillaryApplicable is true, which implies the flags object exists. Callers must
            // ensure PurchaseOrderDetails is set.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Vessel.GetValueOrDefault())
            {
                if (EntityVesselLookup != null)
                {
                    // The selection is built from stored id, name and short code, so no search is
                    // needed to show the copied value.
                    EntityVesselLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.EntityVesselId,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.EntityVesselName,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.EntityVesselShortCode
                        }
                    };
                }
            }
            else
            {
                if (EntityVesselLookup != null)
                {
                    EntityVesselLookup.SelectedItem = null;
                }
            }

            // Expense follows the same rule: seed when the flag is set and source data exists,
            // else clear.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Expense.GetValueOrDefault())
            {
                if (ExpenseAuxLookup != null)
                {
                    ExpenseAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.ExpenseId,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.ExpenseName,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.ExpenseShortCode
                        }
                    };
                }
            }
            else
            {
                if (ExpenseAuxLookup != null)
                {
                    ExpenseAuxLookup.SelectedItem = null;
                }
            }

            // Aux7 is seeded from Aux7Id, Aux7Name and Aux7ShortCode under the same rule.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Aux7.GetValueOrDefault())
            {
                if (Aux7Lookup != null)
                {
                    Aux7Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.Aux7Id,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.Aux7Name,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.Aux7ShortCode
                        }
                    };
                }
            }
            else
            {
                if (Aux7Lookup != null)
                {
                    Aux7Lookup.SelectedItem = null;
                }
            }

            // Aux8 is seeded under the same rule.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Aux8.GetValueOrDefault())
            {
                if (Aux8Lookup != null)
                {
                    Aux8Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.Aux8Id,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.Aux8Name,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.Aux8ShortCode
                        }
                    };
                }
            }
            else
            {
                if (Aux8Lookup != null)
                {
                    Aux8Lookup.SelectedItem = null;
                }
            }

            // Group is seeded under the same rule.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Group.GetValueOrDefault())
            {
                if (GroupLookup != null)
                {
                    GroupLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.GroupId,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.GroupName,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.GroupShortCode
                        }
                    };
                }
            }
            else
            {
                if (GroupLookup != null)
                {
                    GroupLookup.SelectedItem = null;
                }
            }

            // Department is seeded under the same rule.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Department.GetValueOrDefault())
            {
                if (DepartmentLookup != null)
                {
                    DepartmentLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.DepartmentId,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.DepartmentName,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.DepartmentShortCode
                        }
                    };
                }
            }
            else
            {
                if (DepartmentLookup != null)
                {
                    DepartmentLookup.SelectedItem = null;
                }
            }

            // The auxiliary project lookup is seeded from the AuxiliaryDetail project fields, not
            // from the order's own project.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Project.GetValueOrDefault())
            {
                if (ProjectLookup != null)
                {
                    ProjectLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.ProjectId,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.ProjectName,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.ProjectShortCode
                        }
                    };
                }
            }
            else
            {
                if (ProjectLookup != null)
                {
                    ProjectLookup.SelectedItem = null;
                }
            }

            // Employee is seeded under the same rule.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Employee.GetValueOrDefault())
            {
                if (EmployeeLookup != null)
                {
                    EmployeeLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.EmployeeId,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.EmployeeName,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.EmployeeShortCode
                        }
                    };
                }
            }
            else
            {
                if (EmployeeLookup != null)
                {
                    EmployeeLookup.SelectedItem = null;
                }
            }

            // Aux9 is seeded under the same rule.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Aux9.GetValueOrDefault())
            {
                if (Aux9Lookup != null)
                {
                    Aux9Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.Aux9Id,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.Aux9Name,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.Aux9ShortCode
                        }
                    };
                }
            }
            else
            {
                if (Aux9Lookup != null)
                {
                    Aux9Lookup.SelectedItem = null;
                }
            }

            // Hfmc1 is seeded from Hfmc1Id, Hfmc1Name and Hfmc1ShortCode under the same rule.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Hfmc1.GetValueOrDefault())
            {
                if (HfmC1Lookup != null)
                {
                    HfmC1Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.Hfmc1Id,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.Hfmc1Name,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.Hfmc1ShortCode
                        }
                    };
                }
            }
            else
            {
                if (HfmC1Lookup != null)
                {
                    HfmC1Lookup.SelectedItem = null;
                }
            }

            // Hfmc3 is seeded under the same rule.
            if (IsAuxillaryApplicable && PurchaseOrderDetails.AuxiliaryDetail != null && PurchaseOrderDetails.ApplicableAuxFlags.Hfmc3.GetValueOrDefault())
            {
                if (HfmC3Lookup != null)
                {
                    HfmC3Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = PurchaseOrderDetails.AuxiliaryDetail.Hfmc3Id,
                            Description = PurchaseOrderDetails.AuxiliaryDetail.Hfmc3Name,
                            ShortCode = PurchaseOrderDetails.AuxiliaryDetail.Hfmc3ShortCode
                        }
                    };
                }
            }
            else
            {
                if (HfmC3Lookup != null)
                {
                    HfmC3Lookup.SelectedItem = null;
                }
            }
            // The copied values are used once: after this, a later account change finds
            // AuxiliaryDetail null and clears the auxiliary lookups instead of restoring the
            // original order's codes.
            PurchaseOrderDetails.AuxiliaryDetail = null;
        }

        /// <summary>
        /// This method will copy all the Aux Values from selected item to shared Data.
        /// </summary>
        private void SetAuxValues()
        {
            // Copies the eleven auxiliary ids from the order details into SharedData; short codes
            // were already written there by the lookup callbacks.
            if (PurchaseOrderDetails != null && SharedData != null)
            {
                // Recreated if missing so the copy below always has a target.
                if (SharedData.AuxiliaryDetail == null)
                {
                    SharedData.AuxiliaryDetail = new AuxiliaryDetail();
                }
                SharedData.AuxiliaryDetail.EntityVesselId = PurchaseOrderDetails.EntityVesselId;
                SharedData.AuxiliaryDetail.ExpenseId = PurchaseOrderDetails.ExpenseId;
                SharedData.AuxiliaryDetail.Aux7Id = PurchaseOrderDetails.Aux7Id;
                SharedData.AuxiliaryDetail.Aux8Id = PurchaseOrderDetails.Aux8Id;
                SharedData.AuxiliaryDetail.GroupId = PurchaseOrderDetails.GroupId;
                SharedData.AuxiliaryDetail.DepartmentId = PurchaseOrderDetails.DepartmentId;
                // The details keep the auxiliary project in ProjectAuxId, which maps to ProjectId
                // in the auxiliary detail.
                SharedData.AuxiliaryDetail.ProjectId = PurchaseOrderDetails.ProjectAuxId;
                SharedData.AuxiliaryDetail.EmployeeId = PurchaseOrderDetails.EmployeeId;
                SharedData.AuxiliaryDetail.Aux9Id = PurchaseOrderDetails.Aux9Id;
                // HfmC1 and HfmC3 on the details map to Hfmc1Id and Hfmc3Id in SharedData.
                SharedData.AuxiliaryDetail.Hfmc1Id = PurchaseOrderDetails.HfmC1;
                SharedData.AuxiliaryDetail.Hfmc3Id = PurchaseOrderDetails.HfmC3;
            }
        }

        #endregion Private and Protected Methods

        #region Functions

        /// <summary>
        /// Validates this instance.
        /// </summary>
        public override bool Validate()
        {
            // A step without order details is never valid; otherwise the details object decides.
            return PurchaseOrderDetails != null && PurchaseOrderDetails.Validate();
        }

        /// <summary>
        /// Clears the state of the step is dirty.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            // Clears the details' own dirty state before the base clears the step's.
            if (PurchaseOrderDetails != null)
            {
                PurchaseOrderDetails.ClearIsDirty();
            }
            base.ClearStepIsDirty();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Fields are cleaned and nulled directly, so no property change notifications are
            // raised during teardown.
            if (_purchaseOrderDetails != null)
            {
                _purchaseOrderDetails.Cleanup();
                _purchaseOrderDetails = null;
            }
            if (_accountLookupControl != null)
            {
                _accountLookupControl.Cleanup();
                _accountLookupControl = null;
            }
            // The order type list is emptied and dropped; the priority list is not touched here.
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
            if (_entProjectLookupControl != null)
            {
                _entProjectLookupControl.Cleanup();
                _entProjectLookupControl = null;
            }
            // Auxiliary lookups are released before the base cleanup runs.
            CleanupAux();
            base.Cleanup();
        }

        /// <summary>
        /// Releases each of the eleven auxiliary lookups that exists and nulls its field, so a
        /// repeated call does nothing.
        /// </summary>
        private void CleanupAux()
        {
            if (_entityVesselLookup != null)
            {
                _entityVesselLookup.Cleanup();
                _entityVesselLookup = null;
            }

            if (_expenseAuxLookup != null)
            {
                _expenseAuxLookup.Cleanup();
                _expenseAuxLookup = null;
            }

            if (_aux7Lookup != null)
            {
                _aux7Lookup.Cleanup();
                _aux7Lookup = null;
            }
            if (_aux8Lookup != null)
            {
                _aux8Lookup.Cleanup();
                _aux8Lookup = null;
            }
            if (_groupLookup != null)
            {
                _groupLookup.Cleanup();
                _groupLookup = null;
            }
            if (_departmentLookup != null)
            {
                _departmentLookup.Cleanup();
                _departmentLookup = null;
            }
            if (_projectLookup != null)
            {
                _projectLookup.Cleanup();
                _projectLookup = null;
            }
            if (_employeeLookup != null)
            {
                _employeeLookup.Cleanup();
                _employeeLookup = null;
            }
            if (_aux9Lookup != null)
            {
                _aux9Lookup.Cleanup();
                _aux9Lookup = null;
            }
            if (_hfmC1Lookup != null)
            {
                _hfmC1Lookup.Cleanup();
                _hfmC1Lookup = null;
            }
            if (_hfmC3Lookup != null)
            {
                _hfmC3Lookup.Cleanup();
                _hfmC3Lookup = null;
            }
        }

        #endregion Functions
    }
}
