/*
 * Drives a screen that adds lines to an existing purchase order, with a scrolling list of spare
 * parts for the order's component beside an editable list of new order lines. RefreshAsync must
 * run first: it stores the company, order number, parent id and order preview from the navigation
 * parameters, then loads the order header, component and chart header in parallel, and lists spare
 * parts. Items move between the two lists by command or drag-drop; each item moved into the order
 * lines gets zero quantity, a default account and the header's auxiliary codes. Save validates
 * every line, sends them in one request, clears dirty flags, notifies the parent through the
 * messenger and closes. Cleanup detaches handlers and drops the child view models and commands.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.AddOrderLines
{
    /// <summary>
    /// Add order lines navigation view model
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class AddEntityOrderLinesNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The order
        /// </summary>
        private EntityOrderDetails _order;

        /// <summary>
        /// The coy chh identifier
        /// </summary>
        private string chhId;

        /// <summary>
        /// The order type
        /// </summary>
        private string _orderType;

        /// <summary>
        /// The order detail
        /// </summary>
        private EntityOrderPreviewViewModel _orderDetail;

        /// <summary>
        /// hold Added order lines
        /// </summary>
        private List<string> _addedOrderLines;

        /// <summary>
        /// Accounting company key taken from the navigation parameters; it is sent with every
        /// lookup, search and save request.
        /// </summary>
        private string _accountingCompanyId;

        /// <summary>
        /// Order number from the navigation parameters; together with the company it identifies the
        /// order whose lines are added.
        /// </summary>
        private string _orderNumber;

        /// <summary>
        /// Messenger token from ParentNavigationIdKey; after a save only recipients registered with
        /// this token receive the notification.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// The spare parts
        /// </summary>
        private EntitySparePartScrollCollectionViewModel _spareParts;

        /// <summary>
        /// The order lines
        /// </summary>
        private EntityOrderLinesEditableCollectionViewModel _orderLines;

        /// <summary>
        /// The component
        /// </summary>
        private EntityComponentLookupControlViewModel _entityComponentLookup;

        /// <summary>
        /// Part name search
        /// </summary>
        private string _partName;

        /// <summary>
        /// Maker ref
        /// </summary>
        private string _makerReference;

        #region Commands

        /// <summary>
        /// The add to order lines command
        /// </summary>
        private RelayCommand<IEnumerable> _addToOrderLinesCommand;

        /// <summary>
        /// The remove from order lines command
        /// </summary>
        private RelayCommand<IEnumerable> _removeFromOrderLinesCommand;

        /// <summary>
        /// The search command
        /// </summary>
        private RelayCommand _searchCommand;

        /// <summary>
        /// The clear command
        /// </summary>
        private RelayCommand _clearCommand;

        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Add parts command
        /// </summary>
        private RelayCommand _addSparePartCommand;

        #endregion Commands

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the spare parts.
        /// </summary>
        /// <value>
        /// The spare parts.
        /// </value>
        public EntitySparePartScrollCollectionViewModel SpareParts
        {
            get { return _spareParts; }
            // Set raises PropertyChanged only when the new value differs from the stored one.
            set { Set(() => SpareParts, ref _spareParts, value); }
        }

        /// <summary>
        /// Gets or sets the order lines.
        /// </summary>
        /// <value>
        /// The order lines.
        /// </value>
        public EntityOrderLinesEditableCollectionViewModel OrderLines
        {
            get { return _orderLines; }
            set { Set(() => OrderLines, ref _orderLines, value); }
        }

        /// <summary>
        /// Gets or sets the component.
        /// </summary>
        /// <value>
        /// The component.
        /// </value>
        public EntityComponentLookupControlViewModel EntityComponentLookup
        {
            get => _entityComponentLookup;
            set
            {
                Set(() => EntityComponentLookup, ref _entityComponentLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets the part name.
        /// </summary>
        /// <value>
        /// The part name.
        /// </value>
        public string PartName
        {
            get { return _partName; }
            set
            {
                Set(() => PartName, ref _partName, value);
            }
        }

        /// <summary>
        /// Gets or sets the maker reference.
        /// </summary>
        /// <value>
        /// The maker reference.
        /// </value>
        public string MakerReference
        {
            get { return _makerReference; }
            set
            {
                Set(() => MakerReference, ref _makerReference, value);
            }
        }

        /// <summary>
        /// Gets the add to order lines command.
        /// </summary>
        /// <value>
        /// The add to order lines command.
        /// </value>
        public RelayCommand<IEnumerable> AddToOrderLinesCommand
        {
            get
            {
                // Created on first read; CanAddToOrderLines ignores its argument and checks
                // SpareParts.SelectedItems, so the command is enabled only while parts are
                // selected in the spare parts list.
                return _addToOrderLinesCommand ?? (_addToOrderLinesCommand = new RelayCommand<IEnumerable>(AddToOrderLines, CanAddToOrderLines));
            }
        }

        /// <summary>
        /// Gets the remove from order lines command.
        /// </summary>
        /// <value>
        /// The remove from order lines command.
        /// </value>
        public RelayCommand<IEnumerable> RemoveFromOrderLinesCommand
        {
            get
            {
                // Enabled only while order lines are selected; RemoveFromOrderLines checks the
                // same condition again before moving anything.
                return _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand = new RelayCommand<IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines));
            }
        }

        /// <summary>
        /// Gets the search command.
        /// </summary>
        /// <value>
        /// The search command.
        /// </value>
        public RelayCommand SearchCommand
        {
            get
            {
                // Search is enabled only once a component with a non-blank EppId is selected in
                // the lookup.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchParts, CanSearchParts));
            }
        }

        /// <summary>
        /// Gets the clear command.
        /// </summary>
        /// <value>
        /// The clear command.
        /// </value>
        public RelayCommand ClearCommand
        {
            get
            {
                // No CanExecute delegate, so Clear is always enabled and RaiseCommandChanges does
                // not refresh it.
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearFilters));
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value> The save command. </value>
        public RelayCommand SaveCommand
        {
            get
            {
                // Enabled while at least one order line exists; field errors are caught later by
                // Validate inside SaveAsync.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Gets the add spare part command.
        /// </summary>
        /// <value>
        /// The add spare part command.
        /// </value>
        public RelayCommand AddSparePartCommand
        {
            get
            {
                // Enabled only when the selected component's Entity carries an EppId, which
                // AddSparePart passes to the part creation screen.
                return _addSparePartCommand ?? (_addSparePartCommand = new RelayCommand(AddSparePart, CanAddSparePart));
            }
        }

        #endregion Properties

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEntityOrderLinesNavigationViewModel"/> class.
        /// </summary>
        public AddEntityOrderLinesNavigationViewModel() : base("Add Order Lines", "Add Order Lines")
        {
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Stays false when there are no order lines, so the method returns false without
            // calling base.Validate.
            var returnValue = false;
            if (OrderLines != null && OrderLines.Any())
            {
                var innervalue = true;
                foreach (var line in OrderLines)
                {
                    // Turns on the account check in each line's own validation before it runs.
                    line.ValidateAccId = true;
                    // The &= operator keeps calling Validate on every line after the first
                    // failure, so each line shows its own errors.
                    innervalue &= line.Validate();
                }
                returnValue = innervalue;

                // The quantity alert appears only when validation failed and some line has zero or
                // less; for quantities 3 and 0 the second line triggers it.
                if (!returnValue && OrderLines.Any(x => x.ReqestedQuantity <= 0))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be greater than zero for all order line.");
                }
            }
            else
            {
                // Reached for a null or empty list of order lines.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Add at least one order line.");
            }

            // Short-circuit means base.Validate runs only when every line passed.
            var result = returnValue && base.Validate();
            return result;
        }

        /// <summary>
        /// Model initialisation.
        /// </summary>
        protected override void Initialise()
        {
            SpareParts = new EntitySparePartScrollCollectionViewModel(NavigationContext);
            // Two handlers are added here, but the plain assignment three lines on replaces the
            // OnRefreshComplete list with OnRefreshComplete alone, which calls RaiseCommandChanges
            // itself.
            SpareParts.OnRefreshComplete += RaiseCommandChanges;
            SpareParts.OnSelectedItemsChanged += RaiseCommandChanges;
            // Dropping items on the spare parts list calls AddPartsDrop, which moves them out of
            // the order lines.
            SpareParts.AddPartsAction += new Action<IEnumerable<IDragData>>(AddPartsDrop);
            SpareParts.OnRefreshComplete = OnRefreshComplete;
            OrderLines = new EntityOrderLinesEditableCollectionViewModel(NavigationContext);
            OrderLines.OnSelectedItemsChanged += RaiseCommandChanges;
            // Dropping items on the order lines list, or invoking this action directly as
            // RefreshSparePartListingOnAddNewPart does, routes them through AddToOrderLines.
            OrderLines.AddOrderLinesAction += new Action<IEnumerable<IDragData>>(AddOrderLinesDrop);
            // Created without a company; RefreshAsync sets AccountingCompanyId once the parameters
            // are read.
            EntityComponentLookup = new EntityComponentLookupControlViewModel(NavigationContext, null, null);

            base.Initialise();
        }

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a dictionary skips all loading, leaving earlier field values
            // and the current component selection in place.
            if (parameter is Dictionary<string, object> paramCollection)
            {
                // Each key is optional; a missing key leaves the field's previous value, which is
                // null on the first refresh.
                if (paramCollection.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(paramCollection["AccountingCompanyId"]);
                }
                if (paramCollection.ContainsKey("OrderNumber"))
                {
                    _orderNumber = Convert.ToString(paramCollection["OrderNumber"]);
                }
                if (paramCollection.ContainsKey("ParentNavigationIdKey"))
                {
                    _parentId = Convert.ToString(paramCollection["ParentNavigationIdKey"]);
                }
                if (paramCollection.ContainsKey("OrderType"))
                {
                    _orderType = Convert.ToString(paramCollection["OrderType"]);
                }
                if (paramCollection.ContainsKey("Details"))
                {
                    // Direct cast, so a value of another type throws InvalidCastException;
                    // AddToOrderLines later reads AccountId and AccountDescription from this
                    // object.
                    _orderDetail = (EntityOrderPreviewViewModel)paramCollection["Details"];
                }
                // Holds EpiIds of parts already on the order; OnRefreshComplete removes matching
                // rows from each spare part result.
                if (paramCollection.ContainsKey("PartList"))
                {
                    //Fix for duplicate part
                    _addedOrderLines = (List<string>)paramCollection["PartList"];
                }

                // One token is shared by the three loads so cancelling the screen stops all of
                // them.
                var token = GetCurrentCancellationToken();

                // The loads run concurrently; each catches cancellation and leaves its field
                // unchanged, while any other exception propagates out of WhenAll.
                await Task.WhenAll(GetOrderComponent(token), GetCoyChhIdAsync(token), GetOrderDetails(token));
            }

            // Ensures the lookup filters by the company read above even if it was dropped by
            // Cleanup.
            if (EntityComponentLookup == null)
            {
                EntityComponentLookup = new EntityComponentLookupControlViewModel(NavigationContext, _accountingCompanyId, null);
            }
            else
            {
                EntityComponentLookup.AccountingCompanyId = _accountingCompanyId;
            }
            // Recreated with the same wiring as Initialise in case Cleanup nulled it.
            if (SpareParts == null)
            {
                SpareParts = new EntitySparePartScrollCollectionViewModel(NavigationContext);
                SpareParts.OnRefreshComplete += OnRefreshComplete;
                SpareParts.OnSelectedItemsChanged += RaiseCommandChanges;
                SpareParts.AddPartsAction += new Action<IEnumerable<IDragData>>(AddPartsDrop);
            }
            RaiseCommandChanges();
            string eppId = null;
            // Uses the component GetOrderComponent just selected; with none, eppId stays null and
            // the spare parts search is not narrowed by component.
            if (EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null && !string.IsNullOrEmpty(EntityComponentLookup.SelectedItem.EppId))
            {
                eppId = EntityComponentLookup.SelectedItem.EppId;
            }
            // The initial listing passes an empty list of existing parts and no part name or maker
            // filters; parts already on the order are removed afterwards by OnRefreshComplete.
            SpareParts.SetSearchFilters(new EntityOrderLineSearchRequest() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber, EppId = eppId }, new List<Lookup>());
            SpareParts.Refresh();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Checks the backing fields rather than the properties so that notifying does not
            // create commands that no control has bound yet.
            if (_addToOrderLinesCommand != null)
            {
                AddToOrderLinesCommand.RaiseCanExecuteChanged();
            }
            if (_removeFromOrderLinesCommand != null)
            {
                RemoveFromOrderLinesCommand.RaiseCanExecuteChanged();
            }
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_addSparePartCommand != null)
            {
                AddSparePartCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can close; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanClose()
        {
            // Closing is blocked while this screen or the spare parts list is busy; a null
            // SpareParts, as after Cleanup, also returns false.
            return base.CanClose() && !IsBusy
                && SpareParts != null && !SpareParts.IsBusy;
        }

        /// <summary>
        /// Gets the order detail.
        /// </summary>
        /// <param name="cancelToken">The cancel token.</param>
        private async Task GetOrderDetails(CancellationToken cancelToken)
        {
            try
            {
                // AddIsBusy sits inside try so the finally block always balances it with
                // RemoveIsBusy.
                AddIsBusy();
                var response = VMService.DataService.PurchasingDataserviceAPI;
                var request = new GetEntityOrderDetailsRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber
                };
                // The header is kept in _order so AddToOrderLines can copy its auxiliary codes; it
                // stays null if the call is cancelled.
                _order = await response.GetEntityOrderDetails(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the coy chh identifier.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetCoyChhIdAsync(CancellationToken token)
        {
            // Busy count is raised before try; the finally block lowers it on success,
            // cancellation or error.
            AddIsBusy();
            try
            {
                var coychhDetails = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeaderForAccCompany(new GetChartHeaderForAccCompanyRequest { AccountingCompanyId = _accountingCompanyId }, token);
                if (coychhDetails != null)
                {
                    // Stored for the ChartHeaderId of the account lookup filter that
                    // AddToOrderLines sets on each new line; a null response leaves the previous
                    // value.
                    chhId = coychhDetails.Identifier;
                }
            }
            catch (OperationCanceledException)
            {
                //cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            // The task is discarded, so exceptions from SaveAsync are stored on it and not
            // rethrown here.
            _ = SaveAsync();
        }

        /// <summary>
        /// Saves the asynchronous.
        /// </summary>
        private async Task SaveAsync()
        {
            // Guards again before Validate, which shows alert dialogs when lines are missing or
            // invalid.
            if (CanSave() && Validate())
            {
                UpdateResponse<AddEntityOrderLinesRequest> response = null;
                // Header component EppId, used below for lines that carry no equipment of their
                // own.
                string eppId = null;
                if (EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null
                    && !string.IsNullOrEmpty(EntityComponentLookup.SelectedItem.EppId))
                {
                    eppId = EntityComponentLookup.SelectedItem.EppId;
                }
                // Each line's own equipment EppId wins; a line without EquipmentDetail or with a
                // blank EppId falls back to the component selected in the lookup, which may be
                // null.
                var request = new AddEntityOrderLinesRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber,
                    OrderLines = OrderLines.Select(x => new AddEntityOrderLineDetail
                    {
                        EolId = x.EolId,
                        EpiId = x.EpiId,
                        EppId = x.EquipmentDetail == null || string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId) ? eppId : x.EquipmentDetail.EppId,
                        RequestedQty = x.ReqestedQuantity,
                        AccId = x.AccId,
                        AuxiliaryDetail = x.AuxiliaryDetail
                    }).ToList(),
                };

                // Replaces the current token with a fresh one so the save does not run under a
                // token left from earlier loads.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // RefetchAfterSave asks the service to reload the saved data in the same call.
                    response = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityOrderLines(new SaveEntityOrderLinesRequest() { Item = request, RefetchAfterSave = true }, token);
                }
                catch (OperationCanceledException)
                {
                    //cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }
                // The response stays null when the call is cancelled, which ends in the error
                // alert below rather than a close.
                if (response != null)
                {
                    // Dirty flags are cleared on the screen, both lists and every item in them,
                    // and on this and the parent navigation context, so none stays marked dirty
                    // when CloseAfterSave runs.
                    ClearIsDirty();
                    if (OrderLines != null)
                    {
                        OrderLines.ClearIsDirty();
                        if (OrderLines.Any())
                        {
                            OrderLines.ToList().ForEach(x => x.ClearIsDirty());
                        }
                    }
                    if (SpareParts != null)
                    {
                        SpareParts.ClearIsDirty();
                        if (SpareParts.Any())
                        {
                            SpareParts.ToList().ForEach(x => x.ClearIsDirty());
                        }
                    }
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();

                        if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                        {
                            NavigationContext.ParentNavigationContext.ClearIsDirty();
                        }
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Successful, "Order lines added successfully.");
                    // The parent receives the company and order number it needs to reload the
                    // order.
                    Dictionary<string, object> messageDictionary = new Dictionary<string, object>();
                    messageDictionary.Add("AccountingCompanyId", _accountingCompanyId);
                    messageDictionary.Add("OrderNumber", _orderNumber);
                    // MvvmLight delivers this only to recipients registered for a Dictionary
                    // message with _parentId as token.
                    Messenger.Default.Send(messageDictionary, _parentId);
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save order lines.");
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // Only the presence of lines is checked here; quantities and accounts are checked by
            // Validate.
            return OrderLines != null && OrderLines.Any();
        }

        /// <summary>
        /// Gets the order component.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetOrderComponent(CancellationToken token)
        {
            // Skipped when either id is blank, leaving the lookup selection as it was.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                // Starts as an empty response, so a cancelled call still leaves a non-null value
                // that is wrapped and selected below.
                EntityComponentSearchResponse componentDetail = new EntityComponentSearchResponse();
                AddIsBusy();
                try
                {
                    componentDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderComponentDetail(new GetEntityOrderComponentDetailRequest()
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        OrderNumber = _orderNumber
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    //Cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (EntityComponentLookup == null)
                {
                    EntityComponentLookup = new EntityComponentLookupControlViewModel(NavigationContext, _accountingCompanyId, null);
                }
                // A null response from the service leaves the current selection unchanged.
                if (componentDetail != null)
                {
                    EntityComponentLookup.SelectedItem = new EntityComponentSearchResponseViewModel(componentDetail, NavigationContext, false);
                }
            }
        }

        /// <summary>
        /// Adds the parts drop.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        private void AddPartsDrop(IEnumerable<IDragData> selectedItems)
        {
            // A drop on the spare parts list moves the dragged items back from the order lines,
            // subject to the selection check in RemoveFromOrderLines.
            RemoveFromOrderLines(selectedItems);
        }

        /// <summary>
        /// Adds the order lines drop.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        private void AddOrderLinesDrop(IEnumerable<IDragData> selectedItems)
        {
            // A drop on the order lines list moves the dragged items in through the same path as
            // the add command.
            AddToOrderLines(selectedItems);
        }

        /// <summary>
        /// Determines whether this instance can add to order lines.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        /// <returns>
        ///   <c>true</c> if this instance can add to order lines; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAddToOrderLines(IEnumerable selectedItems)
        {
            // The passed items are not inspected; the spare parts selection alone decides.
            return SpareParts != null && SpareParts.SelectedItems != null && SpareParts.SelectedItems.Any();
        }

        /// <summary>
        /// Adds to order lines.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        private void AddToOrderLines(IEnumerable selectedItems)
        {
            if (SpareParts != null && OrderLines != null)
            {
                // Cast throws InvalidCastException if any selected item is of another type.
                var lines = selectedItems.Cast<EntityRequisitionOrderLineDetailViewModel>().ToList();
                if (lines != null && lines.Any())
                {
                    foreach (var item in lines)
                    {
                        // When an existing line has the same component EppId, the item takes over
                        // that line's component object so lines of one component share an
                        // instance.
                        if (OrderLines.Any())
                        {
                            EntityOrderLineEquipmentDetailViewModel equipment = OrderLines.Where(x => x != null && x.OrderLineComponent != null && item != null && item.OrderLineComponent != null
                                   && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId).Select(y => y.OrderLineComponent).FirstOrDefault();

                            if (equipment != null)
                            {
                                item.OrderLineComponent = equipment;
                            }
                        }

                        // A line counts as a duplicate only when both EpiId and component EppId
                        // match; items or lines without a component never match and are always
                        // added.
                        var order = OrderLines.FirstOrDefault(x => x != null && item != null && x.OrderLineComponent != null && item.OrderLineComponent != null
                                    && x.EpiId == item.EpiId && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId);

                        if (order == null)
                        {
                            // New lines start at zero quantity, so Validate rejects them until the
                            // user enters an amount.
                            item.ReqestedQuantity = 0;
                            // Limits the account lookup to active, non-paying accounts with
                            // debit-and-credit posting in the chart header loaded by
                            // GetCoyChhIdAsync.
                            item.AccountCodeLookup.Filter = new ChartAccountDetailRequest { ChdPosting = EnumsHelper.GetKeyValue(AccountType.DebitAndCredit), IsPayingAccount = false, FetchOnlyActiveAccounts = true, ChartHeaderId = chhId };

                            // The filter is then adjusted for the order type passed in the
                            // parameters.
                            SharedFunctions.SetChartDetailAccountLookupFilter(_orderType, item.AccountCodeLookup);

                            // Defaults the account to the order's own account from the Details
                            // parameter, so RefreshAsync must have supplied it.
                            item.AccountCodeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse() { AccountId = _orderDetail.AccountId, ChartDescription = _orderDetail.AccountDescription }, NavigationContext);
                            // Auxiliary codes are copied only when the order header loaded;
                            // otherwise the line keeps its own.
                            if (_order != null)
                            {
                                item.SetAuxiliaryDetailsFromHeader(new CreateEntityRequisitionDetailViewModel
                                {
                                    Aux7ShortCode = _order.AuxiliaryDetail.Aux7ShortCode,
                                    Aux8ShortCode = _order.AuxiliaryDetail.Aux8ShortCode,
                                    Aux9ShortCode = _order.AuxiliaryDetail.Aux9ShortCode,
                                    DepartmentShortCode = _order.AuxiliaryDetail.DepartmentShortCode,
                                    EmployeeShortCode = _order.AuxiliaryDetail.EmployeeShortCode,
                                    EntityVesselShortCode = _order.AuxiliaryDetail.EntityVesselShortCode,
                                    ExpenseShortCode = _order.AuxiliaryDetail.ExpenseShortCode,
                                    GroupShortCode = _order.AuxiliaryDetail.GroupShortCode,
                                    HfmC1ShortCode = _order.AuxiliaryDetail.Hfmc1ShortCode,
                                    HfmC3ShortCode = _order.AuxiliaryDetail.Hfmc3ShortCode,
                                    ProjectAuxShortCode = _order.AuxiliaryDetail.ProjectShortCode
                                });
                            }
                            // Marks the list dirty before adding so the screen records an unsaved
                            // change.
                            OrderLines.AddIsDirty();

                            OrderLines.Add(item);
                        }
                    }
                    // Every cast item leaves the spare parts list, including ones skipped above as
                    // duplicates.
                    SpareParts.RemoveRange(lines);
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can remove from order lines.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        /// <returns>
        ///   <c>true</c> if this instance can remove from order lines; otherwise, <c>false</c>.
        /// </returns>
        private bool CanRemoveFromOrderLines(IEnumerable selectedItems)
        {
            return OrderLines != null && OrderLines.SelectedItems != null && OrderLines.SelectedItems.Any();
        }

        /// <summary>
        /// Removes from order lines.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        private void RemoveFromOrderLines(IEnumerable selectedItems)
        {
            // Drops also pass through this check, so a drop on the spare parts list moves nothing
            // unless some order lines are selected.
            if (CanRemoveFromOrderLines(selectedItems))
            {
                if (SpareParts != null && OrderLines != null)
                {
                    var lines = selectedItems.Cast<EntityRequisitionOrderLineDetailViewModel>().ToList();
                    if (lines != null && lines.Any())
                    {
                        foreach (var item in lines)
                        {
                            if (SpareParts.Any())
                            {
                                // Mirrors AddToOrderLines: the item adopts the component object of
                                // a spare part with the same EppId.
                                EntityOrderLineEquipmentDetailViewModel equipment = SpareParts.Where(x => x != null && x.OrderLineComponent != null && item != null
                               && item.OrderLineComponent != null && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId).Select(y => y.OrderLineComponent).FirstOrDefault();
                                if (equipment != null)
                                {
                                    item.OrderLineComponent = equipment;
                                }
                            }

                            // A spare part with the same EpiId and component EppId is already
                            // listed, so the item is not added twice.
                            var order = SpareParts.FirstOrDefault(x => x != null && item != null && x.OrderLineComponent != null && item.OrderLineComponent != null
                                    && x.EpiId == item.EpiId && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId);

                            if (order == null)
                            {
                                SpareParts.Add(item);
                            }
                        }
                        // All cast items leave the order lines, whether or not they were re-added
                        // to the spare parts list.
                        OrderLines.RemoveRange(lines);
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can search parts.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can search parts; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSearchParts()
        {
            return EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null && !string.IsNullOrWhiteSpace(EntityComponentLookup.SelectedItem.EppId);
        }

        /// <summary>
        /// Searches the parts.
        /// </summary>
        private void SearchParts()
        {
            if (CanSearchParts())
            {
                // Recreated with its handlers if Cleanup or another path left it null.
                if (SpareParts == null)
                {
                    SpareParts = new EntitySparePartScrollCollectionViewModel(NavigationContext);
                    SpareParts.OnRefreshComplete += RaiseCommandChanges;
                    SpareParts.OnSelectedItemsChanged += RaiseCommandChanges;
                    SpareParts.AddPartsAction += new Action<IEnumerable<IDragData>>(AddPartsDrop);
                }

                string eppId = null;
                if (EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null
                    && !string.IsNullOrWhiteSpace(EntityComponentLookup.SelectedItem.EppId))
                {
                    eppId = EntityComponentLookup.SelectedItem.EppId;
                }
                // Each current order line is passed as a Lookup pairing its EpiId with its
                // equipment EppId, or null when it has no equipment detail.
                List<Lookup> existingSpareParts = new List<Lookup>();
                if (OrderLines != null && OrderLines.Any())
                {
                    existingSpareParts.AddRange(OrderLines.Select(x => new Lookup() { Identifier = x.EpiId, Description = x.EquipmentDetail != null ? x.EquipmentDetail.EppId : null }));
                }

                // Unlike the initial listing, this search also filters by part name and maker
                // reference as typed.
                SpareParts.SetSearchFilters(new EntityOrderLineSearchRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber,
                    EppId = eppId,
                    PartName = PartName,
                    MakersReferenceNumber = MakerReference
                }, existingSpareParts);
                SpareParts.Refresh();
            }
        }

        /// <summary>
        /// Clears the filters.
        /// </summary>
        private void ClearFilters()
        {
            // Only the text filters are reset; the selected component and the current results
            // stay.
            PartName = null;
            MakerReference = null;
        }

        /// <summary>
        /// Determines whether this instance can add spare part.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can add spare part; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAddSparePart()
        {
            // Reads the EppId on SelectedItem.Entity, while search and save read
            // SelectedItem.EppId.
            return EntityComponentLookup != null
                && EntityComponentLookup.SelectedItem != null
                && EntityComponentLookup.SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(EntityComponentLookup.SelectedItem.Entity.EppId);
        }

        /// <summary>
        /// Adds the spare part.
        /// </summary>
        private void AddSparePart()
        {
            // Opens the part creation screen for the selected component; OnPartAdded is called
            // back with the new part's id.
            VMService.ModuleNavigationService.Purchasing.NavigateEntityCreatePart(NavigationContext, _accountingCompanyId, EntityComponentLookup.SelectedItem.Entity.EppId, OnPartAdded);
        }

        /// <summary>
        /// Callback on Part Added
        /// </summary>
        /// <param name="partId"></param>
        private void OnPartAdded(string partId)
        {
            // The task is discarded; the refresh and the add into order lines continue in the
            // background.
            _ = RefreshSparePartListingOnAddNewPart(partId);
        }

        /// <summary>
        /// On Entity Part Add Refresh Spare Part Listing
        /// </summary>
        /// <param name="partId"></param>
        private async Task RefreshSparePartListingOnAddNewPart(string partId)
        {
            // The component is checked again because the selection may have changed while the part
            // creation screen was open.
            if (EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null
                && EntityComponentLookup.SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(EntityComponentLookup.SelectedItem.Entity.EppId))
            {
                //Fix for duplicate part
                List<Lookup> existingSpareParts = new List<Lookup>();
                if (OrderLines != null && OrderLines.Any())
                {
                    existingSpareParts.AddRange(OrderLines.Select(x => new Lookup() { Identifier = x.EpiId, Description = x.EquipmentDetail != null ? x.EquipmentDetail.EppId : null }));
                }

                // This filter carries no OrderNumber, unlike the one in SearchParts.
                SpareParts.SetSearchFilters(new EntityOrderLineSearchRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    EppId = EntityComponentLookup.SelectedItem.Entity.EppId,
                    PartName = PartName,
                    MakersReferenceNumber = MakerReference
                }, existingSpareParts);

                // Awaited so the new part is in the list before it is looked up by id below.
                await this.SpareParts.RefreshAsync();

                //To Add the newly added Spare Part into order
                if (this.SpareParts != null)
                {
                    // Finds the newly created part by the id passed to the callback; if the
                    // refreshed list lacks it, nothing is added.
                    var selectedPart = this.SpareParts.Where(x => x.EpiId == partId).FirstOrDefault();
                    if (selectedPart != null)
                    {
                        SpecialisedObservableCollection<EntityRequisitionOrderLineDetailViewModel> orderlines = new SpecialisedObservableCollection<EntityRequisitionOrderLineDetailViewModel>();
                        orderlines.Add(selectedPart);
                        //To add the previously added parts into the collection to make a add parts drop
                        if (OrderLines.Any())
                        {
                            foreach (var line in OrderLines)
                            {
                                var selectedOrderLine = this.SpareParts.Where(x => x.EpiId == partId).FirstOrDefault();
                                if (selectedOrderLine != null)
                                    orderlines.Add(selectedOrderLine);
                            }
                        }
                        // Invokes the action wired in Initialise to AddOrderLinesDrop, so the new
                        // part goes through AddToOrderLines, gets its defaults and leaves the
                        // spare parts list.
                        OrderLines.AddOrderLinesAction(orderlines);
                    }
                }
            }
        }

        /// <summary>
        /// Shared collection view model for spare spare part shared collection on refresh complete
        /// Removing previously added parts before setting is dirty
        /// Fix for duplicate part
        /// </summary>
        private void OnRefreshComplete()
        {
            // Re-evaluates commands because a refresh changes which parts can be selected.
            RaiseCommandChanges();
            if (_addedOrderLines != null)
            {
                // Removes the first spare part matching each EpiId from PartList; ids not in the
                // result are ignored.
                foreach (var item in _addedOrderLines)
                {
                    EntityRequisitionOrderLineDetailViewModel searchView = SpareParts.FirstOrDefault(x => x.EpiId == item);
                    if (searchView != null)
                    {
                        SpareParts.Remove(searchView);
                    }
                };
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Dirty flags are cleared on this and the parent context only when a parent exists.
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }
            // Handlers are detached before the child's own Cleanup so later events from it cannot
            // call back into this view model.
            if (_spareParts != null)
            {
                _spareParts.OnRefreshComplete -= RaiseCommandChanges;
                _spareParts.OnSelectedItemsChanged -= RaiseCommandChanges;
                _spareParts.AddPartsAction -= AddPartsDrop;
                _spareParts.Cleanup();
                _spareParts = null;
            }
            if (_orderLines != null)
            {
                _orderLines.OnSelectedItemsChanged -= RaiseCommandChanges;
                _orderLines.AddOrderLinesAction -= AddOrderLinesDrop;
                _orderLines.Cleanup();
                _orderLines = null;
            }
            if (_entityComponentLookup != null)
            {
                _entityComponentLookup.Cleanup();
                _entityComponentLookup = null;
            }
            // Dropping the commands lets the properties create fresh ones if the view model is
            // read again.
            _addToOrderLinesCommand = null;
            _removeFromOrderLinesCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _saveCommand = null;
            _addSparePartCommand = null;
            // Base cleanup runs last, after the children released their resources.
            base.Cleanup();
        }
    }
}
