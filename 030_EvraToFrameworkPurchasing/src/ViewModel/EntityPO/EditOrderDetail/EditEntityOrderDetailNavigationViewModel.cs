/*
 * Backs an edit screen for one order's header details: RefreshAsync reads the accounting company,
 * order number, parent id and order type from a parameter dictionary, loads the company's chart
 * header and the priority and order-type lookup codes in parallel, then loads the order header.
 * GetOrderDetail wraps the header in an EntityOrderHeaderDetailViewModel, decides from its stage
 * and status which fields the screen may edit, seeds the account and project lookups, and
 * subscribes to its events. Choosing an account rebuilds eleven auxiliary lookups and fetches
 * which auxiliary codes that account needs; each lookup's callback copies its chosen identifier
 * into the header only while the matching flag is true. SaveCommand is enabled only while the
 * header is dirty, and a successful save closes the screen. Cleanup releases the header, lists and
 * every lookup, and is the last call the instance expects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EditOrderDetail
{
    public class EditEntityOrderDetailNavigationViewModel : BaseNavigationViewModel
    {

        #region [Variables]

        /// <summary>
        /// Set only from RefreshAsync parameters; a refresh whose dictionary lacks a key keeps the
        /// value from the previous refresh, so it persists across refreshes of this instance.
        /// </summary>
        private string _accountingCompanyId;

        /// <summary>
        /// Together with _accountingCompanyId this must be non-blank, or RefreshAsync skips every
        /// load and only re-evaluates the commands.
        /// </summary>
        private string _orderNumber;
        /// <summary>
        /// Stored from the "ParentId" parameter; nothing in this class reads it after storing it.
        /// </summary>
        private string _parentId;

        #endregion

        #region [Public Properties]
        private EntityProjectLookupControlViewModel _projectLookupControl;
        /// <summary>Gets or sets the select project.</summary>
        public EntityProjectLookupControlViewModel ProjectLookupControl
        {
            // A new instance is built on every loading refresh using the accounting company id;
            // its selection callback writes SopId into the header.
            get { return _projectLookupControl; }
            set { Set(() => ProjectLookupControl, ref _projectLookupControl, value); }
        }

        /// <summary> The order header detail </summary>
        private EntityOrderHeaderDetailViewModel _orderHeaderDetail;
        public EntityOrderHeaderDetailViewModel OrderHeaderDetail
        {
            // Null until GetOrderDetail finishes; CanSave, CanClose, Save and every auxiliary
            // callback check for null before using it.
            get { return _orderHeaderDetail; }
            set { Set(() => OrderHeaderDetail, ref _orderHeaderDetail, value); }
        }

        /// <summary> The order type list </summary>
        private List<PurchasingAttributeLookupCodeDetail> _orderTypeList;
        public List<PurchasingAttributeLookupCodeDetail> OrderTypeList
        {
            // Replaced with a new list by GetLookupCodes on each load; it becomes an empty list
            // rather than null when nothing matches or the call is cancelled.
            get { return _orderTypeList; }
            set { Set(() => OrderTypeList, ref _orderTypeList, value); }
        }

        /// <summary> The order priority list </summary>
        private List<PurchasingAttributeLookupCodeDetail> _orderPriorityList;
        public List<PurchasingAttributeLookupCodeDetail> OrderPriorityList
        {
            // Holds only entries whose LookupCode is the OrderPriority key; empty, never null,
            // after a load.
            get { return _orderPriorityList; }
            set { Set(() => OrderPriorityList, ref _orderPriorityList, value); }
        }

        /// <summary> The account lookup </summary>
        private ChartDetailAccountLookupControlViewModel _accountLookup;
        /// <summary>Gets or sets the account lookup.</summary>
        public ChartDetailAccountLookupControlViewModel AccountLookup
        {
            // Created once in Initialise, before any refresh, so RefreshAsync and
            // GetAccountingCompanyDetail can assume it exists and amend its Filter.
            get { return _accountLookup; }
            set { Set(() => AccountLookup, ref _accountLookup, value); }
        }

        /// <summary> The is project lookup </summary>
        private bool _isProjectLookup;
        public bool IsProjectLookup
        {
            // Like the other IsEdit flags below, this is only ever set to true by GetOrderDetail,
            // so once true it stays true for later refreshes of the same instance; IsEditOrderType
            // is the only one that can be cleared, for service orders.
            get { return _isProjectLookup; }
            set { Set(() => IsProjectLookup, ref _isProjectLookup, value); }
        }

        /// <summary> The is edit title </summary>
        private bool _isEditTitle;
        public bool IsEditTitle
        {
            get { return _isEditTitle; }
            set { Set(() => IsEditTitle, ref _isEditTitle, value); }
        }

        /// <summary> The is edit account code </summary>
        private bool _isEditAccountCode;
        public bool IsEditAccountCode
        {
            get { return _isEditAccountCode; }
            set { Set(() => IsEditAccountCode, ref _isEditAccountCode, value); }
        }

        /// <summary> The is edit priority </summary>
        private bool _isEditPriority;
        public bool IsEditPriority
        {
            get { return _isEditPriority; }
            set { Set(() => IsEditPriority, ref _isEditPriority, value); }
        }

        /// <summary> The is edit order type </summary>
        private bool _isEditOrderType;
        public bool IsEditOrderType
        {
            get { return _isEditOrderType; }
            set { Set(() => IsEditOrderType, ref _isEditOrderType, value); }
        }

        /// <summary> The is edit long term storage </summary>
        private bool _isEditLongTermStorage;
        public bool IsEditLongTermStorage
        {
            // Turned on either together with the other edit flags or on its own when the status is
            // outside the statuses listed in GetOrderDetail.
            get { return _isEditLongTermStorage; }
            set { Set(() => IsEditLongTermStorage, ref _isEditLongTermStorage, value); }
        }

        /// <summary> The is edit expected details </summary>
        private bool _isEditExpectedDetails;
        public bool IsEditExpectedDetails
        {
            // Depends on status alone, not stage: true unless the status is COMPLETEREJECT,
            // FASTCLOSE or LTSCLOSE.
            get { return _isEditExpectedDetails; }
            set { Set(() => IsEditExpectedDetails, ref _isEditExpectedDetails, value); }
        }

        /// <summary> The entity vessel lookup </summary>
        private AuxiliaryListLookupControlViewModel _entityVesselLookup;
        public AuxiliaryListLookupControlViewModel EntityVesselLookup
        {
            // This and the auxiliary lookups below are replaced wholesale by
            // InitializeAllAuxCodeLookUp, so a binding sees a new instance after each account
            // change.
            get { return _entityVesselLookup; }
            set { Set(() => EntityVesselLookup, ref _entityVesselLookup, value); }
        }

        /// <summary> The expense aux lookup </summary>
        private AuxiliaryListLookupControlViewModel _expenseAuxLookup;
        public AuxiliaryListLookupControlViewModel ExpenseAuxLookup
        {
            get { return _expenseAuxLookup; }
            set { Set(() => ExpenseAuxLookup, ref _expenseAuxLookup, value); }
        }

        /// <summary> The aux_7 lookup </summary>
        private AuxiliaryListLookupControlViewModel _aux7Lookup;
        public AuxiliaryListLookupControlViewModel Aux7Lookup
        {
            // Built with Auxiliary.Nationality and writes Aux7Id into the header.
            get { return _aux7Lookup; }
            set { Set(() => Aux7Lookup, ref _aux7Lookup, value); }
        }

        /// <summary> The aux_8 lookup </summary>
        private AuxiliaryListLookupControlViewModel _aux8Lookup;
        public AuxiliaryListLookupControlViewModel Aux8Lookup
        {
            // Built with Auxiliary.Rank and writes Aux8Id into the header.
            get { return _aux8Lookup; }
            set { Set(() => Aux8Lookup, ref _aux8Lookup, value); }
        }

        /// <summary> The group lookup </summary>
        private AuxiliaryListLookupControlViewModel _groupLookup;
        public AuxiliaryListLookupControlViewModel GroupLookup
        {
            // Its callback is RaiseVesselAuxilaryValueChanged, which writes GroupId, not a vessel
            // field.
            get { return _groupLookup; }
            set { Set(() => GroupLookup, ref _groupLookup, value); }
        }

        /// <summary> The department lookup </summary>
        private AuxiliaryListLookupControlViewModel _departmentLookup;
        public AuxiliaryListLookupControlViewModel DepartmentLookup
        {
            // Built with Auxiliary.General1 and writes DepartmentId.
            get { return _departmentLookup; }
            set { Set(() => DepartmentLookup, ref _departmentLookup, value); }
        }

        /// <summary> The project lookup </summary>
        private AuxiliaryListLookupControlViewModel _projectLookup;
        public AuxiliaryListLookupControlViewModel ProjectLookup
        {
            // Separate from ProjectLookupControl: this auxiliary lookup is built with
            // Auxiliary.General3 and writes ProjectId, while ProjectLookupControl writes SopId.
            get { return _projectLookup; }
            set { Set(() => ProjectLookup, ref _projectLookup, value); }
        }

        /// <summary> The employee lookup </summary>
        private AuxiliaryListLookupControlViewModel _employeeLookup;
        public AuxiliaryListLookupControlViewModel EmployeeLookup
        {
            get { return _employeeLookup; }
            set { Set(() => EmployeeLookup, ref _employeeLookup, value); }
        }

        /// <summary> The aux_9 lookup </summary>
        private AuxiliaryListLookupControlViewModel _aux9Lookup;
        public AuxiliaryListLookupControlViewModel Aux9Lookup
        {
            get { return _aux9Lookup; }
            set { Set(() => Aux9Lookup, ref _aux9Lookup, value); }
        }

        /// <summary> The HFMC 1 lookup </summary>
        private AuxiliaryListLookupControlViewModel _hfmC1Lookup;
        public AuxiliaryListLookupControlViewModel HfmC1Lookup
        {
            get { return _hfmC1Lookup; }
            set { Set(() => HfmC1Lookup, ref _hfmC1Lookup, value); }
        }

        /// <summary> The HFMC 3 lookup </summary>
        private AuxiliaryListLookupControlViewModel _hfmC3Lookup;
        public AuxiliaryListLookupControlViewModel HfmC3Lookup
        {
            get { return _hfmC3Lookup; }
            set { Set(() => HfmC3Lookup, ref _hfmC3Lookup, value); }
        }

        /// <summary> The is auxillary applicable </summary>
        private bool _isAuxillaryApplicable;
        public bool IsAuxillaryApplicable
        {
            // Recomputed after every auxiliary-flag fetch: true when at least one of the eleven
            // flags is exactly true; null flags count as false.
            get { return _isAuxillaryApplicable; }
            set { Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value); }
        }

        /// <summary> The is service order type </summary>
        private bool _isServiceOrderType;
        public bool IsServiceOrderType
        {
            // Set from the "OrderType" parameter before the lookup codes load, because
            // GetLookupCodes reads it to filter the order-type list and GetOrderDetail reads it to
            // lock the order type.
            get { return _isServiceOrderType; }
            set { Set(() => IsServiceOrderType, ref _isServiceOrderType, value); }
        }

        #endregion

        #region [Commands]

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access; Cleanup nulls the field, so a later access would build a fresh
        /// command.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #region [Constructors]

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditEntityOrderDetailNavigationViewModel" /> class.
        /// </summary>
        public EditEntityOrderDetailNavigationViewModel()
            : base("Edit Order Details", "Edit Order Details", null)
        {

        }
        #endregion

        #region [Public Method]


        /// <summary>Initialises this instance.</summary>
        protected override void Initialise()
        {
            // The account lookup is limited to entity posting accounts that are active and not
            // paying accounts; ChartHeaderId is added later by GetAccountingCompanyDetail, and the
            // fixed-asset flag by GetOrderDetail or OrderTypeChanged.
            AccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, SelectedAccountLookupChanged, "EntityAccountLookup");
            AccountLookup.Filter = new ChartAccountDetailRequest()
            {
                ChdPosting = AccountType.Entity.GetKeyValue(),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = true
            };
            base.Initialise();
        }

        /// <summary>Refreshes the asynchronous.</summary>
        /// <param name="parameter">The parameter.</param>
        public async override Task RefreshAsync(object parameter)
        {
            // Anything other than a string-to-object dictionary loads nothing; the method still
            // falls through to RaiseCommandChanges.
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                // Each key is optional; Convert.ToString turns a stored null into an empty string,
                // which the blank check below then treats as missing.
                if (parameters.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(parameters["AccountingCompanyId"]);
                }
                if (parameters.ContainsKey("OrderNumber"))
                {
                    _orderNumber = Convert.ToString(parameters["OrderNumber"]);
                }
                if (parameters.ContainsKey("ParentId"))
                {
                    _parentId = Convert.ToString(parameters["ParentId"]);
                }
                if (parameters.ContainsKey("OrderType"))
                {
                    var orderType = Convert.ToString(parameters["OrderType"]);
                    // Example: an "OrderType" value equal to the ServiceOrder key sets the flag
                    // true; any other value, including an empty one, sets it false.
                    IsServiceOrderType = orderType == EntityPurchaseOrderType.ServiceOrder.GetKeyValue();
                }
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
                {
                    // Built before the loads start so GetOrderDetail can seed its SelectedItem
                    // from the loaded SopId and SopDesc.
                    ProjectLookupControl = new EntityProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged, _accountingCompanyId);

                    // Releasing the current token before creating a new one lets a refresh that
                    // starts while an earlier one is still loading replace the earlier loads'
                    // token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    // The company detail and lookup codes are independent and run together; the
                    // order header loads only after both, so the account filter already carries
                    // the chart header id and the order-type list is already filtered when the
                    // header is bound.
                    await Task.WhenAll(GetAccountingCompanyDetail(_accountingCompanyId, token), GetLookupCodes(token));
                    await GetOrderDetail(_accountingCompanyId, _orderNumber, token);
                    
                }
            }
            // Runs on every refresh, including one that loaded nothing, so SaveCommand reflects
            // the current header.
            RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is refused while this screen or the header view model reports busy, such as
            // during a load or a header save.
            return !IsBusy &&
                   (OrderHeaderDetail == null || !OrderHeaderDetail.IsBusy);
        }
        public override void RaiseCommandChanges()
        {
            // Null-conditional because the command exists only after SaveCommand has been read
            // once; before that there is nothing to notify.
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region [Private Methods]

        /// <summary>
        /// Copies the chosen project's SopId into the header; a null selection or a blank SopId
        /// clears SopId, and nothing happens before a header is loaded.
        /// </summary>
        private void ProjectLookupControl_SelectedItemChanged(EntityProjectLookupViewModel selectedItem)
        {
            if (OrderHeaderDetail != null)
            {
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.SopId))
                {
                    OrderHeaderDetail.SopId = selectedItem.SopId;
                }
                else
                {
                    OrderHeaderDetail.SopId = null;
                }
            }
        }

        public void SetAccountLookupFilter(string orderType)
        {
            // Delegates the account filter for the given order type to SharedFunctions, which
            // receives the same AccountLookup instance.
            SharedFunctions.SetChartDetailAccountLookupFilter(orderType, AccountLookup);
        }


        /// <summary>
        ///     Checks the whether save command can execute.
        /// </summary>
        private bool CanSave()
        {
            // Enabled only after a header exists and reports IsDirty;
            // OrderHeaderDetail_PropertyChanged and the auxiliary callbacks re-run this check.
            return OrderHeaderDetail != null && OrderHeaderDetail.IsDirty;
        }

        /// <summary>
        ///     Saves this instance.
        /// </summary>
        private void Save()
        {
            // Validation failure stops the save; the header's Save returns a task that this method
            // does not wait for, and the outcome comes back through SaveExecuted.
            if (OrderHeaderDetail != null && OrderHeaderDetail.Validate())
            {
                var t = OrderHeaderDetail.Save();
            }
        }

        /// <summary> The bool to check it is first load </summary>
        private bool _isInitialLoad = true;

        /// <summary> Gets the lookup codes </summary>
        private async Task GetLookupCodes(CancellationToken token)
        {
            // Both lookup codes come from one service call; it stays null when the call is
            // cancelled, which leads to empty lists below.
            List<PurchasingAttributeLookupCodeDetail> lookupCodes = null;

            // The busy marker is removed in finally, so cancellation or a thrown error still
            // releases it; errors other than cancellation propagate after that.
            AddIsBusy();
            try
            {
                lookupCodes = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(
                    new GetPurchAttributeByLookupCodeRequest()
                    {
                        LookupCodeList = new List<PurchAttributeLookupCode>
                        {
                            PurchAttributeLookupCode.OrderPriority,
                            PurchAttributeLookupCode.OrderType
                        }
                    }
                    , token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            List<PurchasingAttributeLookupCodeDetail> priorityList = null;
            List<PurchasingAttributeLookupCodeDetail> orderTypeList = null;

            if (lookupCodes != null && lookupCodes.Any())
            {
                // Splits the combined result by LookupCode, since one response carries both the
                // priority and the order-type rows.
                priorityList = lookupCodes.Where(
                    x => x.LookupCode == PurchAttributeLookupCode.OrderPriority.GetKeyValue()).ToList();

                // Example: with IsServiceOrderType true only the order-type row whose PatId is the
                // ServiceOrder key is kept; otherwise every order-type row except that one is
                // kept, so the two screens never offer the same order type.
                if(IsServiceOrderType)
                    orderTypeList = lookupCodes.Where(
                        x => x.LookupCode == PurchAttributeLookupCode.OrderType.GetKeyValue()
                        && x.PatId == EntityPurchaseOrderType.ServiceOrder.GetKeyValue()).ToList();
                else
                    orderTypeList = lookupCodes.Where(
                        x => x.LookupCode == PurchAttributeLookupCode.OrderType.GetKeyValue()
                        && x.PatId != EntityPurchaseOrderType.ServiceOrder.GetKeyValue()).ToList();
            }

            if (priorityList != null && priorityList.Any())
            {
                // A new list is assigned rather than the filtered one so the property setter sees
                // a different reference and raises its change notification.
                OrderPriorityList = new List<PurchasingAttributeLookupCodeDetail>(priorityList);
            }
            else
            {
                OrderPriorityList = new List<PurchasingAttributeLookupCodeDetail>();
            }

            if (orderTypeList != null && orderTypeList.Any())
            {
                OrderTypeList = new List<PurchasingAttributeLookupCodeDetail>(orderTypeList);
            }
            else
            {
                OrderTypeList = new List<PurchasingAttributeLookupCodeDetail>();
            }
        }

        /// <summary>
        /// Gets the order detail.
        /// </summary>
        /// <param name="accountingCompanyId">The accounting company identifier.</param>
        /// <param name="orderNumber">The order number.</param>
        /// <param name="token">The token.</param>
        private async Task GetOrderDetail(string accountingCompanyId, string orderNumber, CancellationToken token)
        {
            // Statuses under which long-term storage stays locked when the stage does not already
            // allow full editing.
            var orderStatusListForNotEditLongTermStorage = new List<string>()
            {
                EntityPurchaseOrderStatus.COMPLETEREJECT.GetKeyValue(),
                EntityPurchaseOrderStatus.FASTCLOSE.GetKeyValue(),
                EntityPurchaseOrderStatus.FASTCOMPLETEPENDING.GetKeyValue(),
                EntityPurchaseOrderStatus.FASTCOMPLETER.GetKeyValue(),
                EntityPurchaseOrderStatus.PARTIALCOMPLETEX.GetKeyValue(),
                EntityPurchaseOrderStatus.LTSCLOSE.GetKeyValue()
            };

            // Stays null when the request is cancelled or the service returns nothing.
            EntityOrderHeaderDetail headerDetail = null;

            AddIsBusy();
            try
            {
                headerDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderHeaderDetail(
                    new GetEntityOrderHeaderDetailRequest()
                    {
                        AccountingCompanyId = accountingCompanyId,
                        OrderNumber = orderNumber
                    }
                    , token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (headerDetail != null)
            {
                // The false argument is passed through to the header view model unchanged; its
                // meaning lives in that class.
                OrderHeaderDetail = new EntityOrderHeaderDetailViewModel(headerDetail, NavigationContext, false);
            }
            else
            {
                // With no data an empty header is still built, so the code below and the bindings
                // never meet a null header after a load.
                OrderHeaderDetail = new EntityOrderHeaderDetailViewModel(NavigationContext);
            }
            // Lets the header report order-type changes so the account filter and selection can
            // follow them.
            OrderHeaderDetail.OrderTypeChanged = OrderTypeChanged;

            // load the aux codes
            InitializeAllAuxCodeLookUp();

            // The account lookup is seeded only when the header has an account id; otherwise it
            // stays empty and no auxiliary flags are fetched from here.
            if (AccountLookup != null && !string.IsNullOrWhiteSpace(OrderHeaderDetail.AccId))
            {
                // Capital orders limit the lookup to fixed-asset accounts; here the flag becomes
                // true or false, whereas OrderTypeChanged uses true or null.
                AccountLookup.Filter.IsIncludeFixedAssetOnly = OrderHeaderDetail.PatIdOrderType ==
                                                               EntityPurchaseOrderType.CapitalOrder.GetKeyValue();
                // Applies the per-order-type filter after the fixed-asset flag is set, so both
                // reach the lookup before a user searches.
                SetAccountLookupFilter(OrderHeaderDetail.PatIdOrderType);
                // SelectedAccountLookupChanged writes ChartDescription into OrderTitle; the title
                // is captured here and restored below so seeding the selection cannot replace the
                // stored title if that callback runs.
                var orderTitle = OrderHeaderDetail.OrderTitle;
                AccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
                {
                    AccountId = OrderHeaderDetail.AccId,
                    ChartDescription = OrderHeaderDetail.AccDescription
                }, NavigationContext);
                // The restore must follow the SelectedItem assignment; moving it above would let
                // the chart description overwrite the saved title.
                OrderHeaderDetail.OrderTitle = orderTitle;
            }

            // load the Entity project
            if (ProjectLookupControl != null && (!string.IsNullOrWhiteSpace(OrderHeaderDetail.SopId) && !string.IsNullOrWhiteSpace(OrderHeaderDetail.SopDesc)))
            {
                // Seeds the project selection only when both SopId and SopDesc are present, so the
                // lookup never shows an id without its description.
                ProjectLookupControl.SelectedItem = new EntityProjectLookupViewModel(new EntityProjectLookupSearchResponse()
                {
                    SopId = OrderHeaderDetail.SopId,
                    SopDesc = OrderHeaderDetail.SopDesc
                }, NavigationContext);
            }

            // Full editing needs stage Ordering, Approval or AddInfo and a status other than
            // COMPLETEREJECT, FASTCLOSE or LTSCLOSE. Example: stage Approval with any other status
            // turns on six edit flags; stage Approval with FASTCLOSE falls to the
            // long-term-storage check instead.
            if ((OrderHeaderDetail.EosId == EntityPurchaseOrderStage.Ordering.GetKeyValue()
             || OrderHeaderDetail.EosId == EntityPurchaseOrderStage.Approval.GetKeyValue()
             ||OrderHeaderDetail.EosId == EntityPurchaseOrderStage.AddInfo.GetKeyValue())
                && (OrderHeaderDetail.PsoId != EntityPurchaseOrderStatus.COMPLETEREJECT.GetKeyValue())
                && (OrderHeaderDetail.PsoId != EntityPurchaseOrderStatus.FASTCLOSE.GetKeyValue())
                && (OrderHeaderDetail.PsoId != EntityPurchaseOrderStatus.LTSCLOSE.GetKeyValue()))
            {
                IsProjectLookup = true;
                IsEditTitle = true;
                IsEditAccountCode = true;
                IsEditPriority = true;
                IsEditLongTermStorage = true;
                IsEditOrderType = true;
            }
            else if (!orderStatusListForNotEditLongTermStorage.Contains(OrderHeaderDetail.PsoId))
            {
                // Example: a stage outside the three above with status PARTIALCOMPLETEX leaves
                // long-term storage locked; the same stage with a status absent from the six-item
                // list makes it editable.
                IsEditLongTermStorage = true;
            }

            if ((OrderHeaderDetail.PsoId != EntityPurchaseOrderStatus.COMPLETEREJECT.GetKeyValue())
                && (OrderHeaderDetail.PsoId != EntityPurchaseOrderStatus.FASTCLOSE.GetKeyValue())
                && (OrderHeaderDetail.PsoId != EntityPurchaseOrderStatus.LTSCLOSE.GetKeyValue()))
            {
                // Independent of the stage check above: any stage with a status other than the
                // three closing ones allows the expected details to be edited.
                IsEditExpectedDetails = true;
            }


            // Rules are added only after the header is populated, so the loaded values are what
            // get validated.
            OrderHeaderDetail.AddValidationRules();
            // Every header property change re-evaluates SaveCommand, which tracks IsDirty.
            OrderHeaderDetail.PropertyChanged += OrderHeaderDetail_PropertyChanged;
            // A save outcome of true closes the screen through OrderHeaderDetail_SaveExecuted.
            OrderHeaderDetail.SaveExecuted += OrderHeaderDetail_SaveExecuted;

            // Applied last so it overrides the true set by the stage check: a service order never
            // allows its order type to change.
            IsEditOrderType = IsEditOrderType && !IsServiceOrderType;
        }

        private void OrderTypeChanged()
        {
            // Clears the account so one chosen under the previous order type does not stay
            // selected under the new filter.
            AccountLookup.SelectedItem = null;
            // Example: switching to the CapitalOrder key limits the lookup to fixed-asset
            // accounts; switching to any other type sets the flag to null rather than false.
            if(OrderHeaderDetail.PatIdOrderType ==
               EntityPurchaseOrderType.CapitalOrder.GetKeyValue())
                AccountLookup.Filter.IsIncludeFixedAssetOnly = true;
            else
                AccountLookup.Filter.IsIncludeFixedAssetOnly = null;
        }
        #region [Aux Code]

        /// <summary>
        /// Builds a fresh set of eleven auxiliary lookups for the header's accounting company, each
        /// wired to its own callback; it runs after every header load and every account change, and
        /// AllocateAuxCodeValues then fills or clears their selections. Every lookup is given
        /// NavigationContext, a null second argument and false, passed through unchanged.
        /// </summary>
        private void InitializeAllAuxCodeLookUp()
        {
            // entity vessel
            EntityVesselLookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.Vessel,
                OrderHeaderDetail.AccountingCompanyId, RaiseEntityVesselAuxilaryValueChanged, false);

            // expense
            ExpenseAuxLookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.Expense,
                OrderHeaderDetail.AccountingCompanyId, RaiseSeasonalAuxilaryValueChanged, false);

            // aux_7
            Aux7Lookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.Nationality,
                OrderHeaderDetail.AccountingCompanyId, RaiseNationalityAuxilaryValueChanged, false);

            // aux_8
            Aux8Lookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.Rank,
                OrderHeaderDetail.AccountingCompanyId, RaiseRankAuxilaryValueChanged, false);

            // group
            GroupLookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.Group,
                OrderHeaderDetail.AccountingCompanyId, RaiseVesselAuxilaryValueChanged, false);


            // department
            DepartmentLookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.General1,
                OrderHeaderDetail.AccountingCompanyId, RaiseGeneral1AuxilaryValueChanged, false);


            // project
            ProjectLookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.General3,
                OrderHeaderDetail.AccountingCompanyId, RaiseGeneral3AuxilaryValueChanged, false);

            // employee
            EmployeeLookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.Employee,
                OrderHeaderDetail.AccountingCompanyId, RaiseEmployeeAuxilaryValueChanged, false);

            // aux_9
            Aux9Lookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.Aux9,
                OrderHeaderDetail.AccountingCompanyId, RaiseAux9AuxilaryValueChanged, false);

            // hfmC1
            HfmC1Lookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.Hfmc1,
                OrderHeaderDetail.AccountingCompanyId, RaiseHfmC1AuxilaryValueChanged, false);

            // hfmC3
            HfmC3Lookup = new AuxiliaryListLookupControlViewModel(
                NavigationContext, null,
                Auxiliary.Hfmc3,
                OrderHeaderDetail.AccountingCompanyId, RaiseHfmC3AuxilaryValueChanged, false);

        }

        /// <summary>
        /// Every auxiliary callback follows this pattern: it ignores its arguments and reads the
        /// lookup's SelectedItem, writes that item's Identifier into the header only while the
        /// matching applicable flag is exactly true, and clears the header field otherwise.
        /// Example: if the Hfmc1 flag is null or false, HfmC1 becomes null even when an item is
        /// selected. Each then re-evaluates SaveCommand.
        /// </summary>
        private void RaiseHfmC1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Hfmc1 == true)
            {
                if (HfmC1Lookup != null && HfmC1Lookup.SelectedItem != null && HfmC1Lookup.SelectedItem.Entity != null)
                {
                    // The identifier is taken only when the lookup, its selection and the
                    // selection's Entity all exist; a missing link along that chain clears the
                    // field.
                    OrderHeaderDetail.HfmC1 = HfmC1Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.HfmC1 = null;
                }
            }
            else
            {
                // No applicable flag, or no flags at all, clears the value so a field the account
                // does not use is not saved with a stale id.
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.HfmC1 = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Same pattern as the Hfmc1 callback, driven by the Hfmc3 flag and writing HfmC3.
        /// </summary>
        private void RaiseHfmC3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Hfmc3 == true)
            {
                if (HfmC3Lookup != null && HfmC3Lookup.SelectedItem != null && HfmC3Lookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.HfmC3 = HfmC3Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.HfmC3 = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.HfmC3 = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Same pattern, driven by the Aux9 flag and writing Aux9Id.
        /// </summary>
        private void RaiseAux9AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Aux9 == true)
            {
                if (Aux9Lookup != null && Aux9Lookup.SelectedItem != null && Aux9Lookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.Aux9Id = Aux9Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.Aux9Id = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.Aux9Id = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Same pattern, driven by the Employee flag and writing EmployeeId.
        /// </summary>
        private void RaiseEmployeeAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Employee == true)
            {
                if (EmployeeLookup != null && EmployeeLookup.SelectedItem != null && EmployeeLookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.EmployeeId = EmployeeLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.EmployeeId = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.EmployeeId = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Same pattern, driven by the Vessel flag and writing EntityVesselId from
        /// EntityVesselLookup.
        /// </summary>
        private void RaiseEntityVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Vessel == true)
            {
                if (EntityVesselLookup != null && EntityVesselLookup.SelectedItem != null && EntityVesselLookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.EntityVesselId = EntityVesselLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.EntityVesselId = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.EntityVesselId = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Same pattern for Aux8Lookup, driven by the Aux8 flag and writing Aux8Id.
        /// </summary>
        private void RaiseRankAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Aux8 == true)
            {
                if (Aux8Lookup != null && Aux8Lookup.SelectedItem != null && Aux8Lookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.Aux8Id = Aux8Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.Aux8Id = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.Aux8Id = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Wired to GroupLookup: driven by the Group flag and writing GroupId.
        /// </summary>
        private void RaiseVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Group == true)
            {
                if (GroupLookup != null && GroupLookup.SelectedItem != null && GroupLookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.GroupId = GroupLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.GroupId = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.GroupId = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Same pattern for DepartmentLookup, driven by the Department flag and writing
        /// DepartmentId.
        /// </summary>
        private void RaiseGeneral1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Department == true)
            {
                if (DepartmentLookup != null && DepartmentLookup.SelectedItem != null && DepartmentLookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.DepartmentId = DepartmentLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.DepartmentId = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.DepartmentId = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Same pattern for the auxiliary ProjectLookup, driven by the Project flag and writing
        /// ProjectId; SopId is handled separately by ProjectLookupControl_SelectedItemChanged.
        /// </summary>
        private void RaiseGeneral3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Project == true)
            {
                if (ProjectLookup != null && ProjectLookup.SelectedItem != null && ProjectLookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.ProjectId = ProjectLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.ProjectId = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.ProjectId = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Same pattern for Aux7Lookup, driven by the Aux7 flag and writing Aux7Id.
        /// </summary>
        private void RaiseNationalityAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Aux7 == true)
            {
                if (Aux7Lookup != null && Aux7Lookup.SelectedItem != null && Aux7Lookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.Aux7Id = Aux7Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.Aux7Id = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.Aux7Id = null;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Wired to ExpenseAuxLookup: driven by the Expense flag and writing ExpenseId.
        /// </summary>
        private void RaiseSeasonalAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (OrderHeaderDetail != null
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && OrderHeaderDetail.ApplicableAuxFlags.Expense == true)
            {
                if (ExpenseAuxLookup != null && ExpenseAuxLookup.SelectedItem != null && ExpenseAuxLookup.SelectedItem.Entity != null)
                {
                    OrderHeaderDetail.ExpenseId = ExpenseAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderHeaderDetail.ExpenseId = null;
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.ExpenseId = null;
                }
            }

            RaiseCommandChanges();
        }

        #endregion

        /// <summary>Handles the SaveExecuted event of the OrderHeaderDetail control.</summary>
        private void OrderHeaderDetail_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // Only a true result closes the screen; a false result or null arguments keep it open
            // so the user can correct and retry.
            if (eventArgs != null && eventArgs.Data)
            {
                CloseAfterSave();
            }
        }
        private void OrderHeaderDetail_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Any header property change may alter IsDirty, so SaveCommand is re-evaluated on
            // every change.
            RaiseCommandChanges();
        }

        /// <summary> Gets the accounting company detail based on id </summary>
        private async Task GetAccountingCompanyDetail(string accountingCompanyId, CancellationToken token)
        {
            // Stays null when the request is cancelled, which leaves the account filter without a
            // chart header id.
            AccCompanyDetail accountingCompany = null;

            AddIsBusy();
            try
            {
                accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(
                    accountingCompanyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A company with a blank ChhId leaves the filter unchanged; otherwise the filter is
            // created if absent and scoped to that chart header.
            if (accountingCompany != null && !string.IsNullOrWhiteSpace(accountingCompany.ChhId))
            {
                if (AccountLookup != null)
                {
                    if (AccountLookup.Filter == null)
                    {
                        AccountLookup.Filter = new ChartAccountDetailRequest();
                    }
                    AccountLookup.Filter.ChartHeaderId = accountingCompany.ChhId;
                }
            }
        }

        /// <summary> When account lookup item changed take the detail          </summary>
        /// <param name="selectedItem">The selected account.</param>
        private async void SelectedAccountLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // Nothing is written before a header exists, but the auxiliary lookups are still
            // rebuilt and the flag fetch still started below.
            if (OrderHeaderDetail != null)
            {
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountId))
                {
                    // Selecting an account also replaces the order title with the account's chart
                    // description, which is why GetOrderDetail restores the title after seeding
                    // the selection.
                    OrderHeaderDetail.OrderTitle = selectedItem.ChartDescription;
                    OrderHeaderDetail.AccId = selectedItem.AccountId;
                }
                else
                {
                    // Clearing the account also drops the stored auxiliary values and installs an
                    // empty AuxiliaryDetail, so nothing old can be restored into the fresh
                    // lookups.
                    OrderHeaderDetail.AccId = null;
                    OrderHeaderDetail.AuxiliaryDetail = null;
                    OrderHeaderDetail.AuxiliaryDetail = new AuxiliaryDetail();
                }
            }

            // The lookups are rebuilt before the fetch so AllocateAuxCodeValues fills the new
            // instances, not the old ones.
            InitializeAllAuxCodeLookUp();

            // get the aux code details based on account code
            var t = GetAuxCodeDetails();
        }

        /// <summary> Get the aux codes </summary>
        private async Task GetAuxCodeDetails()
        {
            // Flags are fetched only when an account with a non-blank id is selected and the
            // header stage is not AddInfo; in AddInfo, or with no account, the flags become null
            // and every auxiliary value ends up cleared.
            if (AccountLookup != null && AccountLookup.SelectedItem != null && AccountLookup.SelectedItem.Entity != null && 
                !string.IsNullOrWhiteSpace(AccountLookup.SelectedItem.Entity.AccountId) &&
                OrderHeaderDetail != null && OrderHeaderDetail.EosId != EntityPurchaseOrderStage.AddInfo.GetKeyValue())
            {
                AddIsBusy();
                var request =
                    new AuxiliarySearchRequest {AccountId = AccountLookup.SelectedItem.Entity.AccountId, AccountingCompanyId = OrderHeaderDetail.AccountingCompanyId};

                // Shares the current-token slot with RefreshAsync, so starting this fetch replaces
                // whatever token was current before it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                try
                {
                    // A cancelled request leaves ApplicableAuxFlags at its previous value, because
                    // the assignment happens only when the await completes.
                    OrderHeaderDetail.ApplicableAuxFlags = await
                        VMService.DataService.AccountsServiceCoreAPI.GetAuxiliaryByAccountCode(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                if (OrderHeaderDetail != null)
                {
                    OrderHeaderDetail.ApplicableAuxFlags = null;
                }
            }

            // Example: flags with Vessel true and all others null make this true; all null, all
            // false or a null flags object make it false.
            if (OrderHeaderDetail != null 
                && OrderHeaderDetail.ApplicableAuxFlags != null
                && (OrderHeaderDetail.ApplicableAuxFlags.Vessel == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Department == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Expense == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Group == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Project == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Aux7 == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Aux8 == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Employee == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Aux9 == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Hfmc1 == true
                    || OrderHeaderDetail.ApplicableAuxFlags.Hfmc3 == true))
            {
                IsAuxillaryApplicable = true;
            }
            else
            {
                IsAuxillaryApplicable = false;
            }

            if (OrderHeaderDetail != null)
            {
                // Runs after IsAuxillaryApplicable is set, because AllocateAuxCodeValues checks it
                // before each flag.
                AllocateAuxCodeValues();
            }

            // Only the first completed fetch sets the header's starting dirty state, so the values
            // filled in while loading are not counted as user edits; later account changes skip
            // this.
            if (_isInitialLoad)
            {
                _isInitialLoad = false;
                OrderHeaderDetail.SetStartMarkDirty();
            }

            // Re-evaluates SaveCommand once the flags and selections have settled.
            RaiseCommandChanges();
        }

        private void AllocateAuxCodeValues()
        {
            // For each of the eleven lookups, a true flag selects an item built from the stored
            // AuxiliaryDetail id, name and short code, while any other case clears the selection.
            // AuxiliaryDetail is read whenever a flag is true, so it must be non-null then.
            // Example: with only the Vessel flag true, only EntityVesselLookup gets a selection
            // and the other ten are cleared.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Vessel == true)
            {
                if (EntityVesselLookup != null)
                {
                    EntityVesselLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.EntityVesselId,
                            Description = OrderHeaderDetail.AuxiliaryDetail.EntityVesselName,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.EntityVesselShortCode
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

            // The Expense flag feeds ExpenseAuxLookup from the Expense fields of AuxiliaryDetail.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Expense == true)
            {
                if (ExpenseAuxLookup != null)
                {
                    ExpenseAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.ExpenseId,
                            Description = OrderHeaderDetail.AuxiliaryDetail.ExpenseName,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.ExpenseShortCode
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

            // The Aux7 flag feeds Aux7Lookup from the Aux7 fields.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Aux7 == true)
            {
                if (Aux7Lookup != null)
                {
                    Aux7Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.Aux7Id,
                            Description = OrderHeaderDetail.AuxiliaryDetail.Aux7Name,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.Aux7ShortCode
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

            // The Aux8 flag feeds Aux8Lookup from the Aux8 fields.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Aux8 == true)
            {
                if (Aux8Lookup != null)
                {
                    Aux8Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.Aux8Id,
                            Description = OrderHeaderDetail.AuxiliaryDetail.Aux8Name,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.Aux8ShortCode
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

            // The Group flag feeds GroupLookup from the Group fields.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Group == true)
            {
                if (GroupLookup != null)
                {
                    GroupLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.GroupId,
                            Description = OrderHeaderDetail.AuxiliaryDetail.GroupName,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.GroupShortCode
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

            // The Department flag feeds DepartmentLookup from the Department fields.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Department == true)
            {
                if (DepartmentLookup != null)
                {
                    DepartmentLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.DepartmentId,
                            Description = OrderHeaderDetail.AuxiliaryDetail.DepartmentName,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.DepartmentShortCode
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

            // The Project flag feeds the auxiliary ProjectLookup from the Project fields.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Project == true)
            {
                if (ProjectLookup != null)
                {
                    ProjectLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.ProjectId,
                            Description = OrderHeaderDetail.AuxiliaryDetail.ProjectName,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.ProjectShortCode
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

            // The Employee flag feeds EmployeeLookup from the Employee fields.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Employee == true)
            {
                if (EmployeeLookup != null)
                {
                    EmployeeLookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.EmployeeId,
                            Description = OrderHeaderDetail.AuxiliaryDetail.EmployeeName,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.EmployeeShortCode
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

            // The Aux9 flag feeds Aux9Lookup from the Aux9 fields.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Aux9 == true)
            {
                if (Aux9Lookup != null)
                {
                    Aux9Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.Aux9Id,
                            Description = OrderHeaderDetail.AuxiliaryDetail.Aux9Name,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.Aux9ShortCode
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

            // The Hfmc1 flag feeds HfmC1Lookup from the Hfmc1 fields.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Hfmc1 == true)
            {
                if (HfmC1Lookup != null)
                {
                    HfmC1Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.Hfmc1Id,
                            Description = OrderHeaderDetail.AuxiliaryDetail.Hfmc1Name,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.Hfmc1ShortCode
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

            // The Hfmc3 flag feeds HfmC3Lookup from the Hfmc3 fields.
            if (IsAuxillaryApplicable && OrderHeaderDetail.ApplicableAuxFlags.Hfmc3 == true)
            {
                if (HfmC3Lookup != null)
                {
                    HfmC3Lookup.SelectedItem = new AuxiliaryListLookupWrapper
                    {
                        Entity = new AuxiliaryResponse
                        {
                            Identifier = OrderHeaderDetail.AuxiliaryDetail.Hfmc3Id,
                            Description = OrderHeaderDetail.AuxiliaryDetail.Hfmc3Name,
                            ShortCode = OrderHeaderDetail.AuxiliaryDetail.Hfmc3ShortCode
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
            // After select all aux code then reset to an empty instance
            OrderHeaderDetail.AuxiliaryDetail = new AuxiliaryDetail();
        }
        #endregion
        /// <summary>
        /// Cleanup Method
        /// </summary>
        public override void Cleanup()
        {
            // The backing fields are cleared directly, so no property change notifications are
            // raised during cleanup.
            if (_orderHeaderDetail != null)
            {
                // Unsubscribes before the header's own cleanup so its final changes no longer
                // re-evaluate this screen's command.
                _orderHeaderDetail.PropertyChanged -= OrderHeaderDetail_PropertyChanged;
                _orderHeaderDetail.Cleanup();
                _orderHeaderDetail = null;
            }

            if (_orderTypeList != null)
            {
                // Lists are emptied before release so any view still holding the same reference
                // sees no items.
                _orderTypeList.Clear();
                _orderTypeList = null;
            }

            if (_orderPriorityList != null)
            {
                _orderPriorityList.Clear();
                _orderPriorityList = null;
            }

            if (_accountLookup != null)
            {
                _accountLookup.Cleanup();
                _accountLookup = null;
            }

            if (_projectLookupControl != null)
            {
                _projectLookupControl.Cleanup();
                _projectLookupControl = null;
            }
            // The eleven auxiliary lookups are released in one step by CleanupAux.
            CleanupAux();

            // Dropping the cached command means a later read of SaveCommand would create a new
            // one.
            _saveCommand = null;

            // Base cleanup runs last, after every member this class owns has been released.
            base.Cleanup();
        }
        /// <summary>
        /// Cleanup Aux
        /// </summary>
        private void CleanupAux()
        {
            // Each auxiliary lookup is cleaned up and its field nulled; fields already null are
            // skipped, so calling this twice is harmless.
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
    }
}
