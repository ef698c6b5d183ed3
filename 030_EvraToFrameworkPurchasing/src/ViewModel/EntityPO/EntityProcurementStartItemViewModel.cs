/*
 * Drives the detail pane for one entity purchase order. It builds the order's tabs and rebuilds
 * its action menus from the order's stage (EosId), its status (PsoId) and permission keys each
 * time a new order parameter arrives. Refresh feeds RefreshParameter, which hands the parameter to
 * base.Refresh and then rebuilds the grouped Actions menu and the QuickActions list from
 * this.Parameter cast to EntityOrderPreviewViewModel. Hold, resume, convert, cancel, rollback and
 * tracking commands call the purchasing data service. After most successful calls, and after every
 * tracking change, they broadcast an EntityChangedMessage through the MvvmLight Messenger. Some
 * quick actions reuse commands owned by the delivery and supplier tabs, so those tab fields are
 * shared state until Cleanup nulls them.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
    using EvraTo.Framework.Common.DataServiceSharedContracts.Purchasing;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.IoC;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Analysis;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.AuditLogs;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.BudgetAndCommitment;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Delivery;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Invoice;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.LinksTab;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Memos;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.NotesAttachment;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.OrderLines;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptsTab;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.VChat;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;

    /// <summary>
    /// Detail view model whose Parameter is an EntityOrderPreviewViewModel; the menus read both its
    /// own fields and its Entity, whose EosId and PsoId are compared as key strings from
    /// GetKeyValue().
    /// </summary>
    public class EntityProcurementStartItemViewModel : DetailViewModel<EntityOrderPreviewViewModel>
    {
        /// <summary>
        /// Callback invoked by the Actions setter whenever Set reports a changed value; Cleanup
        /// sets it to null so later menu rebuilds no longer call out.
        /// </summary>
        public Action OrderActions;

        //Tabs
        private EntProcVChatsTabViewModel _vChatTab;
        /// <summary>
        /// Tracking toggle created by GetStatusActions; Refresh copies the new entity's IsTracked
        /// into it, and ChangeTrackingStatusAsync reads its IsChecked to choose between saving and
        /// deleting the tracking record.
        /// </summary>
        private MenuItemToggleButton _isTrackingCommand;
        /// <summary>
        /// Hold toggle, recreated on every status menu rebuild; OnHoldRequisition resets its
        /// IsChecked to the order's real status when the user answers No.
        /// </summary>
        private MenuItemToggleButton _onHoldMenuButton;
        /// <summary>
        /// Tab view models kept in fields so that CreateTabSelection, the quick actions and Cleanup
        /// can reach them after InitialiseItems has built the tab collection.
        /// </summary>
        private EntityOrderQuoteAnalysisViewModel _quoteAnalysis;
        /// <summary>
        /// Delivery tab; its IssueOrderCommand, ReceiptOfOrderCommand, ClosePDOrderCommand and
        /// ReceivedCertificateCommand are reused as quick action commands.
        /// </summary>
        private EntityOrderDeliveryViewModel _delivery;
        private EntityOrderInvoiceViewModel _inovice;
        private EntityOrderReceiptsTabViewModel _receipts;
        private bool _isOrderClosed = false;
        private EntityOrderLinesTabViewModel _orderLines;
        /// <summary>
        /// Supplier tab; its SupplierOrders.AttachSupplierCommand backs the Attach Supplier quick
        /// action in the Enquiry stage.
        /// </summary>
        private EntityOrderSuppliersTabViewModel _supplier;
        private NotesAttachmentTabViewModel _notesAttachments;
        private EntityBudgetAndCommitmentViewModel _budgetAndCommitment;
        private EntityMemoTabViewModel _memos;

        /// <summary>
        /// Backing field for the status menu group, replaced on each GetStatusActions call.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _statusActions;
        public SpecialisedObservableCollection<MenuItem> StatusActions
        {
            get
            {
                // Lazy creation means the getter never returns null, even after Cleanup assigns
                // null; the next read creates a fresh empty collection.
                return this._statusActions ?? (this._statusActions = new SpecialisedObservableCollection<MenuItem>());
            }

            set
            {
                this.Set(() => this.StatusActions, ref this._statusActions, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _actions;
        /// <summary>
        /// Combined menu built by GetActions from status actions, process actions, a separator and
        /// other actions, in that order.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get
            {
                return this._actions ?? (this._actions = new SpecialisedObservableCollection<MenuItem>());
            }

            set
            {
                // Set returns true only when the stored value changes, and only then is
                // OrderActions notified.
                if (this.Set(() => this.Actions, ref this._actions, value))
                {
                    if (this.OrderActions != null)
                    {
                        this.OrderActions();
                    }
                }
            }
        }

        private SpecialisedObservableCollection<MenuItem> _otherActions;
        public SpecialisedObservableCollection<MenuItem> OtherActions
        {
            get
            {
                return this._otherActions ?? (this._otherActions = new SpecialisedObservableCollection<MenuItem>());
            }

            set
            {
                this.Set(() => this.OtherActions, ref this._otherActions, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _processActions;
        public SpecialisedObservableCollection<MenuItem> ProcessActions
        {
            get
            {
                return this._processActions ?? (this._processActions = new SpecialisedObservableCollection<MenuItem>());
            }

            set
            {
                this.Set(() => this.ProcessActions, ref this._processActions, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _quickActions;
        public SpecialisedObservableCollection<MenuItem> QuickActions
        {
            get
            {
                return this._quickActions ?? (this._quickActions = new SpecialisedObservableCollection<MenuItem>());
            }

            set
            {
                this.Set(() => this.QuickActions, ref this._quickActions, value);
            }
        }

        private RelayCommand _convertCommand;
        /// <summary>
        /// One cached command instance is shared by the Convert item in the status menu and the
        /// Convert quick action, so both run ConvertToEnquiry.
        /// </summary>
        public RelayCommand ConvertCommand
        {
            get
            {
                return this._convertCommand ?? (this._convertCommand = new RelayCommand(this.ConvertToEnquiry));
            }
        }

        private RelayCommand _editOrderDetailsCommand;

        public RelayCommand EditOrderDetailsCommand
        {
            get
            {
                return this._editOrderDetailsCommand ?? (this._editOrderDetailsCommand = new RelayCommand(this.EditOrderDetails));
            }
        }

        private RelayCommand _orderDetailReportCommand;

        public RelayCommand OrderDetailReportCommand
        {
            get
            {
                return this._orderDetailReportCommand ?? (this._orderDetailReportCommand = new RelayCommand(this.OrderDetailReport));
            }
        }

        private RelayCommand _rollbackOrderCommand;

        public RelayCommand RollbackOrderCommand
        {
            get
            {
                return this._rollbackOrderCommand ?? (this._rollbackOrderCommand = new RelayCommand(this.RollbackOrder));
            }
        }

        private List<EntityPurchaseOrderStatus> _expectedStatusListForGoodsReceipt = new List<EntityPurchaseOrderStatus>()
        { 
            EntityPurchaseOrderStatus.Issued, EntityPurchaseOrderStatus.PartialReceived, EntityPurchaseOrderStatus.Received, EntityPurchaseOrderStatus.Part_Invoiced, EntityPurchaseOrderStatus.Invoiced
        };

        /// <summary>
        /// PsoId keys, held as strings to match Entity.PsoId, for which a GoodsReceipt-stage order
        /// offers the Receipt of Order quick action; a status not listed, such as Cancelled, hides
        /// it.
        /// </summary>
        private List<string> _validReceiptOfOrderStatus = new List<string>()
        {
            EntityPurchaseOrderStatus.Issued.GetKeyValue(),
            EntityPurchaseOrderStatus.Awaiting_Authorisation.GetKeyValue(),
            EntityPurchaseOrderStatus.Part_Invoiced.GetKeyValue(),
            EntityPurchaseOrderStatus.Invoiced.GetKeyValue(),
            EntityPurchaseOrderStatus.PartialReceived.GetKeyValue(),
            EntityPurchaseOrderStatus.Received.GetKeyValue(),
            EntityPurchaseOrderStatus.Closed.GetKeyValue(),
            EntityPurchaseOrderStatus.Closed_Short_Payment.GetKeyValue(),
            EntityPurchaseOrderStatus.Closed_Incomplete.GetKeyValue(),
            EntityPurchaseOrderStatus.Closed_Credited.GetKeyValue(),
            EntityPurchaseOrderStatus.Part_Issued.GetKeyValue()
        };

        public EntityProcurementStartItemViewModel(INavigationContext context) : base(context) { }

        /// <summary>
        /// Creates the tab view models and returns them as one tab collection whose tab order
        /// follows the argument order. The summary and links tabs are not stored, so Cleanup does
        /// not reach them directly.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            this._orderLines = new EntityOrderLinesTabViewModel(this.NavigationContext);
            this._supplier = new EntityOrderSuppliersTabViewModel(this.NavigationContext);
            this._memos = new EntityMemoTabViewModel(this.NavigationContext);
            this._notesAttachments = new NotesAttachmentTabViewModel(this.NavigationContext);
            this._budgetAndCommitment = new EntityBudgetAndCommitmentViewModel(this.NavigationContext);
            this._quoteAnalysis = new EntityOrderQuoteAnalysisViewModel(this.NavigationContext);
            this._delivery = new EntityOrderDeliveryViewModel(this.NavigationContext);
            this._receipts = new EntityOrderReceiptsTabViewModel(this.NavigationContext);
            this._inovice = new EntityOrderInvoiceViewModel(this.NavigationContext);
            // The summary tab gets the selection callbacks from CreateTabSelection so it can
            // switch the view to the order lines, notes/attachments or memos tab.
            var tabCollection = new TabCollectionViewModel(this.NavigationContext,
                new EntityProcurementSummaryTabViewModel(this.NavigationContext, this.CreateTabSelection()),
                this._orderLines,
                this._supplier,
                this._quoteAnalysis,
                this._delivery,
                this._receipts,
                this._inovice,
                this._memos,
                this._notesAttachments,
                this._budgetAndCommitment,
                new EntityOrderLinksTabViewModel(this.NavigationContext)
            );

            //CHAT
            var getSecurityKey = this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "D9A62D5C-76E2-45E7-B5AE-4E8AB6850E95");
            // The chat tab is added only when the permission key grants access; because it is
            // added after the fixed list, it sits after the links tab and before the audit log
            // tab, which is always last.
            if (getSecurityKey.Permission)
                tabCollection.Add(new EntProcVChatsTabViewModel(this.NavigationContext));

            //Audit Log
            tabCollection.Add(new EntityAuditLogsTabViewModel(this.NavigationContext));

            return tabCollection;
        }

        /// <summary>
        /// Accepts any object; a parameter that is not an EntityOrderPreviewViewModel becomes null
        /// through the as cast, skips the tracking and chat setup, and still reaches
        /// RefreshParameter.
        /// </summary>
        public override void Refresh(object parameter)
        {
            var request = parameter as EntityOrderPreviewViewModel;

            if (request != null && request.Entity != null)
            {
                // The toggle exists only once GetStatusActions has run, so on the first refresh
                // this is skipped; later refreshes align it with the incoming entity before the
                // menus are rebuilt.
                if (this._isTrackingCommand != null)
                {
                    this._isTrackingCommand.IsChecked = request.Entity.IsTracked;
                }

                // Chat state is keyed by the purchase entity order category and the order's EpoId;
                // ChatDetails is checked afterwards because this call may leave it unset.
                this.InitializeChatDetails(MessageCategoryEnum.PurchaseEntityOrder, request.EpoId, this.NavigationContext);

                if (this.ChatDetails != null)
                {
                    // Both claim arrays hold the same two values, company id then order number, in
                    // the order given by the inline labels.
                    string[] chatClaims = {
                        request.AccountingCompanyId,                        //EntityId
                        request.OrderNumber,                                //EntityNumber
                    };

                    string[] linkClaims = {
                        request.AccountingCompanyId,                        //CoyCode
                        request.OrderNumber,                                //OrderNumber
                    };

                    this.ChatDetails.GetRecordLevelFeaturesForEntity(request.AccountingCompanyId,
                                                                     request.AccountingCompanyName,
                                                                     chatClaims,
                                                                     linkClaims,
                                                                     request.EpoId);
                }
            }

            // Runs for every call, including a null request, so URL, base refresh and menus are
            // always processed.
            this.RefreshParameter(request);
        }

        /// <summary>
        /// Each callback selects its tab only while the field is non-null, so a callback fired
        /// after Cleanup has nulled the tabs does nothing. The argument order maps order lines,
        /// notes/attachments and memos to the three callback slots.
        /// </summary>
        private EntityStartItemTabSelection CreateTabSelection()
        {
            var tabSelection = new EntityStartItemTabSelection(
                () =>
                {
                    if (this._orderLines != null)
                    {
                        this._orderLines.IsSelected = true;
                    }
                },
                () =>
                {
                    if (this._notesAttachments != null)
                    {
                        this._notesAttachments.IsSelected = true;
                    }
                },
                () =>
                {
                    if (this._memos != null)
                    {
                        this._memos.IsSelected = true;
                    }
                }
            );

            return tabSelection;
        }

        /// <summary>
        /// Sets the page URL only when both the company id and the order number are non-blank. For
        /// company "01" and order "PO123" the title becomes "Entity Purchase Order 01 - PO123".
        /// </summary>
        private void RefreshParameter(object parameter)
        {
            if (parameter != null)
            {
                var request = parameter as EntityOrderPreviewViewModel;
                if (request != null && !string.IsNullOrWhiteSpace(request.AccountingCompanyId) && !string.IsNullOrWhiteSpace(request.OrderNumber))
                {
                    // Navigation parameter for reopening this order view from the page URL, with
                    // UTC display and tags switched off.
                    var parameter1 = new VChatOrderPreview()
                    {
                        AccountingCompanyId = request.AccountingCompanyId,
                        OrderNumber = request.OrderNumber,
                        showUtc = false,
                        showTags = false
                    };

                    var url = new PageSourceParameters()
                    {
                        Title = string.Format("Entity Purchase Order {0} - {1}", request.AccountingCompanyId, request.OrderNumber),
                        PageTags = ContextDataHelper.GenerateSourceTags(request),
                        NavigationDetails = new PageSourceNavigationDetails()
                        {
                            ModuleName = ModuleNames.Purchasing,
                            ViewName = ContentViewNames.Module.EntityProcurementNavItemView,
                            Param = parameter1
                        },
                    };

                    this.SetURL(url);
                }
            }

            // base.Refresh runs before the menu builders because GetActions and GetQuickActions
            // read this.Parameter instead of the argument passed here.
            base.Refresh(parameter);

            this.GetActions();
            this.GetQuickActions();
        }

        /// <summary>
        /// Builds the Cancel, Convert, Rollback, Hold and Tracking items from stage, status and
        /// permission keys, stores them in StatusActions and returns the same list for GetActions.
        /// </summary>
        private List<MenuItem> GetStatusActions()
        {
            List<MenuItem> menuList = new List<MenuItem>();

            // A direct cast: null passes through and yields an empty menu, while a Parameter of
            // another type would throw InvalidCastException here.
            EntityOrderPreviewViewModel orderData = (EntityOrderPreviewViewModel)this.Parameter;

            // The getter never returns null, so this always clears the current collection before a
            // new one replaces it.
            if (this.StatusActions != null)
            {
                this.StatusActions.Clear();
            }

            if (orderData != null && orderData.Entity != null)
            {
                // Cancelled and Closed_Considered_Complete orders get none of the Cancel, Convert,
                // Rollback or Hold items; the Tracking toggle below is still offered.
                if (orderData.Entity.PsoId != EntityPurchaseOrderStatus.Cancelled.GetKeyValue() &&
                    orderData.Entity.PsoId != EntityPurchaseOrderStatus.Closed_Considered_Complete.GetKeyValue())
                {
                    // Requisition, Enquiry and PurchaseOrder stages cancel through CancelOrder,
                    // which goes straight to the reason dialog.
                    if (orderData.Entity.EosId == EntityPurchaseOrderStage.Requisition.GetKeyValue() ||
                        orderData.Entity.EosId == EntityPurchaseOrderStage.Enquiry.GetKeyValue() ||
                        orderData.Entity.EosId == EntityPurchaseOrderStage.PurchaseOrder.GetKeyValue())
                    {
                        if (this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "3625094A-1341-4117-921C-F0DBA9063EFE").Permission)
                        {
                            menuList.Add(new MenuItem
                            {
                                Command = new RelayCommand(this.CancelOrder),
                                Label = EnumsHelper.GetDescription(RequisitionActions.Cancel),
                                Icon = "CloseGeometry"
                            });
                        }
                    }

                    // GoodsReceipt-stage orders show the same Cancel label but run CancelPOOrder,
                    // which first asks the server whether the order can be cancelled.
                    if (orderData.Entity.EosId == EntityPurchaseOrderStage.GoodsReceipt.GetKeyValue())
                    {
                        if (this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "8D39E886-0673-4785-B917-34ED5B5D1DAD").Permission)
                        {
                            menuList.Add(new MenuItem
                            {
                                Command = new RelayCommand(this.CancelPOOrder),
                                Label = EnumsHelper.GetDescription(RequisitionActions.Cancel),
                                Icon = "CloseGeometry"
                            });
                        }
                    }

                    #region Convert
                    // Convert appears only for a Requisition that is not on hold; it uses the same
                    // permission key as CanConvertToEnquiry.
                    if (orderData.Entity.EosId == EntityPurchaseOrderStage.Requisition.GetKeyValue() &&
                        orderData .Entity.PsoId != EntityPurchaseOrderStatus.On_Hold.GetKeyValue() &&
                        this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "A29A7D2B-92E7-4392-9A5F-0EAB28C4ADA2").Permission)
                    {
                        menuList.Add(new MenuItem
                        {
                            Command = this.ConvertCommand,
                            Label = EnumsHelper.GetDescription(RequisitionActions.Convert),
                            Icon = "ConvertGeometry"

                        });
                    }
                    #endregion

                    #region Rollback Purchase Order
                    // Rollback is offered only in the PurchaseOrder stage; the server check runs
                    // later, when the command executes.
                    if (orderData.Entity.EosId == EntityPurchaseOrderStage.PurchaseOrder.GetKeyValue() &&
                        this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "BF63428A-BBF2-4370-8373-A0CF3B75A6AD").Permission)
                    {
                        menuList.Add(new MenuItem
                        {
                            Command = RollbackOrderCommand,
                            Label = EnumsHelper.GetDescription(RequisitionActions.RollbackOrder),
                            Icon = "RollbackGeometry"

                        });
                    }
                    #endregion

                    #region Hold 
                    // A new toggle replaces the field on each rebuild; it starts checked when the
                    // order is currently on hold, and clicking it runs OnHoldRequisition.
                    if (this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "CB9F5B44-68B7-4C3F-822A-9C2548152FAD").Permission)
                    {
                        this._onHoldMenuButton = new MenuItemToggleButton("Hold", "HoldGeometry", new RelayCommand(this.OnHoldRequisition))
                        {
                            IsChecked = orderData.Entity.PsoId == EntityPurchaseOrderStatus.On_Hold.GetKeyValue()
                        };

                        menuList.Add(this._onHoldMenuButton);
                    }
                    #endregion
                }

                // This sits outside the status exclusion above, so tracking stays available for
                // cancelled and closed-complete orders that have an Entity.
                if (this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "987C8F4A-FA31-447F-9FF0-45A0F904AAC7").Permission)
                {
                    this._isTrackingCommand = new MenuItemToggleButton("Tracking", "TrackingGeometry", new RelayCommand(this.OnTrackingCommand))
                    {
                        IsChecked = orderData.Entity.IsTracked
                    };

                    menuList.Add(this._isTrackingCommand);
                }
            }

            // Assigns a new collection through the property so bindings are notified; the returned
            // list is what GetActions merges into Actions.
            this.StatusActions = new SpecialisedObservableCollection<MenuItem>(menuList);

            return menuList;
        }

        /// <summary>
        /// Builds Edit Order Details, shown when the preview's own PsoId is neither Cancelled nor
        /// On_Hold and the permission key allows it, and Print Order Details, added whenever a
        /// parameter exists.
        /// </summary>
        private List<MenuItem> GetOtherActions()
        {
            List<MenuItem> menuList = new List<MenuItem>();

            if (this.OtherActions != null)
            {
                this.OtherActions.Clear();
            }

            EntityOrderPreviewViewModel orderData = (EntityOrderPreviewViewModel)this.Parameter;

            if (orderData != null)
            {
                if (orderData.PsoId != EntityPurchaseOrderStatus.Cancelled.GetKeyValue() &&
                    orderData.PsoId != EntityPurchaseOrderStatus.On_Hold.GetKeyValue() &&
                    this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "58E07C4F-7C46-48D4-9698-E0B65E5B7FAB").Permission)
                {
                    menuList.Add(new MenuItem
                    {
                        Command = this.EditOrderDetailsCommand,
                        Label = "Edit Order Details",
                        Icon = "EditGeometry"
                    });
                }

                menuList.Add(new MenuItem
                {
                    Command = this.OrderDetailReportCommand,
                    Label = "Print Order Details",
                    Icon = "PrintGeometry"
                });

                menuList.OrderBy(a => a.Label).ToList();
            }

            // Replaces OtherActions with the built list; with no parameter this is an empty
            // collection.
            this.OtherActions = new SpecialisedObservableCollection<MenuItem>(menuList);

            return menuList;
        }

        /// <summary>
        /// Checks the same permission key that gates the menu item; without permission the command
        /// does nothing.
        /// </summary>
        private void EditOrderDetails()
        {
            if (this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "58E07C4F-7C46-48D4-9698-E0B65E5B7FAB").Permission)
            {
                Dictionary<string, object> Parameters = new Dictionary<string, object>();
                Parameters.Add("AccountingCompanyId", ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId);
                Parameters.Add("OrderNumber", ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber);
                // ParentId is null when there is no navigation context; the other values come from
                // the current order preview.
                Parameters.Add("ParentId", this.NavigationContext != null ? this.NavigationContext.ID : null);
                Parameters.Add("OrderType", ((EntityOrderPreviewViewModel)this.Parameter).PatIdOrderType);

                // The edit header view receives the company id, order number, parent navigation id
                // and order type.
                this.VMService.ModuleNavigationService.Purchasing.NavigateEditEntityOrderHeaderDetail(this.NavigationContext, Parameters);
            }
        }

        /// <summary>
        /// Opens the order details report for the current company and order; with no parameter the
        /// command does nothing.
        /// </summary>
        private void OrderDetailReport()
        {
            if (this.Parameter != null)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("AccountingCompanyId", ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId);
                parameters.Add("OrderNumber", ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber);
                this.VMService.ModuleNavigationService.Purchasing.NavigateToEntityOrderDetailsReport(this.NavigationContext, parameters);
            }
        }

        /// <summary>
        /// RelayCommand needs a parameterless Action, so this async void handler bridges it to the
        /// Task-returning method.
        /// </summary>
        private async void OnTrackingCommand()
        {
            await this.ChangeTrackingStatusAsync();
        }

        /// <summary>
        /// Saves or deletes the order's tracking record according to the toggle's current
        /// IsChecked, then broadcasts a change for the order.
        /// </summary>
        private async Task ChangeTrackingStatusAsync()
        {
            // The busy indicator raised here is lowered in the finally block, so it is balanced
            // even when the call is cancelled.
            this.AddIsBusy();

            var cancelToken = this.GetCurrentCancellationToken();

            try
            {
                // Checked means the user wants the order tracked and saves a tracking record;
                // unchecked deletes it.
                if (this._isTrackingCommand.IsChecked)
                {
                    var request = new SaveOrderTrackingRequest();
                    request.AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId;
                    request.OrderNumber = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber;

                    var responseSave = await this.VMService.DataService.PurchasingDataserviceAPI.SaveEntityOrderTrackingDetail(request, cancelToken);
                }
                else
                {
                    var request = new DeleteEntityOrderTrackingDetailRequest
                    {
                        AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId,
                        OrderNumber = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber,
                    };

                    UpdateResponse<bool> result = await this.VMService.DataService.PurchasingDataserviceAPI.DeleteEntityOrderTrackingDetail(request, cancelToken);
                }

            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Sent after the finally block whatever the outcome of the call, cancellation
            // included. It carries only the company id and order number, with the navigation
            // context ID, or an empty string, identifying the sender.
            Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail()
                                                                            {
                                                                                AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId,
                                                                                OrderNumber = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber,
                                                                            }, ChangeTypes.Change, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
        }

        /// <summary>
        /// Rebuilds the whole Actions menu: status items, then process items, then a separator,
        /// then other items.
        /// </summary>
        private void GetActions()
        {
            var actionList = new List<MenuItem>();

            if (this.Actions != null)
            {
                // The getter never returns null, so the existing collection is always cleared
                // first.
                this.Actions.Clear(); // From SpecialisedObservableCollection
            }

            var statusActions = this.GetStatusActions();
            if (statusActions.Any())
            {
                actionList.AddRange(statusActions);
            }

            var processActions = this.GetProcessActions();
            if (processActions.Any())
            {
                actionList.AddRange(processActions);
            }

            // The separator is added even when one or both neighbouring groups are empty.
            actionList.Add(new MenuItemSeperator());

            actionList.AddRange(GetOtherActions());

            // Assigning through the property goes through Set, which is what triggers the
            // OrderActions callback.
            this.Actions = new SpecialisedObservableCollection<MenuItem>(actionList);
        }

        /// <summary>
        /// Offers Copy Order for any stage except Quote when the permission key allows it, stores
        /// the result in ProcessActions and returns it for GetActions.
        /// </summary>
        private List<MenuItem> GetProcessActions()
        {
            List<MenuItem> menuList = new List<MenuItem>();

            if (this.ProcessActions != null)
            {
                this.ProcessActions.Clear();
            }

            if (this.Parameter != null && ((EntityOrderPreviewViewModel)this.Parameter).Entity != null)
            {
                if (((EntityOrderPreviewViewModel)this.Parameter).Entity.EosId != EntityPurchaseOrderStage.Quote.GetKeyValue() &&
                    this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "FF4053CE-E886-4034-838F-594014066164").Permission)
                {
                    menuList.Add(new MenuItem
                    {
                        Command = new RelayCommand(this.CopyOrder),
                        Label = "Copy Order",
                        Icon = "CopyGeometry"
                    });
                }

                // Sorted by label so that items added later appear alphabetically.
                menuList = menuList.OrderBy(e => e.Label).ToList();
            }

            this.ProcessActions = new SpecialisedObservableCollection<MenuItem>(menuList);

            return menuList;
        }

        /// <summary>
        /// Asks the user to confirm hold or resume, depending on whether the order is currently on
        /// hold, and then runs the matching async update.
        /// </summary>
        private void OnHoldRequisition()
        {
            // The token is captured before the dialog opens so the asynchronous Closed callback
            // works with the token current at click time.
            var token = this.GetCurrentCancellationToken();

            var parameter = (EntityOrderPreviewViewModel)this.Parameter;

            if (parameter != null && parameter.Entity != null)
            {
                this.VMService.DialogService.Confirm(new DialogParameters()
                {
                    Content = parameter.Entity.PsoId == EntityPurchaseOrderStatus.On_Hold.GetKeyValue() ? "Are you sure you want to resume order?" : "Put the order on hold?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = new Action<bool?>(async value =>
                    {
                        // A null result, such as a dialog closed without choosing, counts as No.
                        if (Equals(value, true))
                        {
                            // An order already on hold is resumed to its previous status; any
                            // other order is put on hold through UpdateOrderStatusAsync, which
                            // records the current status first.
                            if (parameter.Entity.PsoId == EntityPurchaseOrderStatus.On_Hold.GetKeyValue())
                                await this.ResumeOrderAsync(EntityPurchaseOrderStatus.On_Hold, token);
                            else
                                await this.UpdateOrderStatusAsync(EntityPurchaseOrderStatus.On_Hold, null, token);
                        }
                        else
                        {
                            // On No, the toggle is reset to match the order's real status and
                            // RaiseCommandChanges refreshes it.
                            this._onHoldMenuButton.IsChecked = (parameter.Entity.PsoId == EntityPurchaseOrderStatus.On_Hold.GetKeyValue());
                            this._onHoldMenuButton.RaiseCommandChanges();
                        }
                    })
                });
            }
        }

        /// <summary>
        /// Fetches the latest stage and status from the server and restores PreviousStatus into
        /// PsoId, falling back to the New key when PreviousStatus is blank. A held order whose
        /// PreviousStatus is the Issued key returns to Issued; a blank one becomes New.
        /// </summary>
        private async Task ResumeOrderAsync(EntityPurchaseOrderStatus status, CancellationToken token)
        {
            EntityOrderPreviewViewModel parameter = (EntityOrderPreviewViewModel)this.Parameter;

            EntityOrderHeaderDetail orderEntity = await this.GetStageAndStatusAsync(token);

            EntityOrderHeaderDetail entityPurchaseOrder = null;

            this.AddIsBusy();
            try
            {
                if (orderEntity != null)
                {
                    orderEntity.PsoId = !string.IsNullOrWhiteSpace(orderEntity.PreviousStatus) ? orderEntity.PreviousStatus : EntityPurchaseOrderStatus.New.GetKeyValue();

                    entityPurchaseOrder = await this.VMService.DataService.PurchasingDataserviceAPI.SaveEntityPurchaseOrderStageAndStatus(orderEntity, token);
                }
                else
                {
                    // Reached when the fetch returned null, for example after cancellation.
                    this.VMService.DialogService.Alert("Cannot resume order. Previous stage missing.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null save result shows no message and sends no change broadcast.
            if (entityPurchaseOrder != null)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Info, "Order resumed.");

                Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail()
                                                                                        {
                                                                                            AccountingCompanyId = parameter.AccountingCompanyId,
                                                                                            OrderNumber = parameter.OrderNumber,
                                                                                        }, ChangeTypes.Change, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
            }
        }

        /// <summary>
        /// Reads the current stage and status record for the order; returns null when the request
        /// is cancelled.
        /// </summary>
        private async Task<EntityOrderHeaderDetail> GetStageAndStatusAsync(CancellationToken token)
        {
            EntityOrderPreviewViewModel parameter = (EntityOrderPreviewViewModel)this.Parameter;

            EntityOrderHeaderDetail orderEntity = null;

            try
            {
                var request = new GetEntityPurchaseOrderStageAndStatusRequest
                {
                    CoyId = parameter.AccountingCompanyId,
                    OrderNo = parameter.OrderNumber
                };

                orderEntity = await this.VMService.DataService.PurchasingDataserviceAPI.GetEntityPurchaseOrderStageAndStatus(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            return orderEntity;
        }

        /// <summary>
        /// Fetches a fresh stage and status record, adjusts it for the target status, saves it, and
        /// then reports success or failure. Putting an Issued order on hold stores the Issued key
        /// in PreviousStatus and the On_Hold key in PsoId, which is what ResumeOrderAsync reads
        /// back.
        /// </summary>
        private async Task UpdateOrderStatusAsync(EntityPurchaseOrderStatus status, string message, CancellationToken token)
        {
            EntityOrderPreviewViewModel parameter = (EntityOrderPreviewViewModel)this.Parameter;

            EntityOrderHeaderDetail orderEntity = await this.GetStageAndStatusAsync(token);

            EntityOrderHeaderDetail saveEntityPurchaseOrder = null;

            if (orderEntity != null)
            {
                // Authorisation here is the requisition-to-enquiry conversion, so the stage moves
                // to Enquiry together with the status change.
                if (status == EntityPurchaseOrderStatus.Authorised)
                {
                    // Making stage as Enquiry
                    orderEntity.EosId = EntityPurchaseOrderStage.Enquiry.GetKeyValue();
                }

                if (status == EntityPurchaseOrderStatus.On_Hold)
                {
                    // Save previous status as current status, while putting on hold
                    orderEntity.PreviousStatus = orderEntity.PsoId;
                }

                // Every target status overwrites PsoId with its key, after any adjustments for
                // Authorised or On_Hold.
                orderEntity.PsoId = status.GetKeyValue();
            }

            this.AddIsBusy();
            try
            {
                // When the fetch returned null nothing is saved, the save result stays null, and
                // the failure message for the status is shown.
                if (orderEntity != null)
                {
                    saveEntityPurchaseOrder = await this.VMService.DataService.PurchasingDataserviceAPI.SaveEntityPurchaseOrderStageAndStatus(orderEntity, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (saveEntityPurchaseOrder != null)
            {
                // The cancellation reason is saved as a memo only after the status save succeeds,
                // using the same token.
                if (status == EntityPurchaseOrderStatus.Cancelled)
                {
                    await this.SaveMemo(message,token);
                }

                this.ShowSuccessMessage(status);

                Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail()
                {
                    AccountingCompanyId = parameter.AccountingCompanyId,
                    OrderNumber = parameter.OrderNumber,
                }, ChangeTypes.Change, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
            }
            else
            {
                this.ShowFailureMessage(status);
            }
        }

        /// <summary>
        /// Shows an error alert only for Authorised, On_Hold and Cancelled; other statuses leave
        /// the message blank and show nothing.
        /// </summary>
        private void ShowFailureMessage(EntityPurchaseOrderStatus status)
        {
            string message = "";
            switch (status)
            {
                case EntityPurchaseOrderStatus.Authorised:
                    message = "Conversion failed!";
                    break;
                case EntityPurchaseOrderStatus.On_Hold:
                    message = "Put on hold failed!";
                    break;
                case EntityPurchaseOrderStatus.Cancelled:
                    message = "Cancel failed!";
                    break;
                default:
                    break;
            }

            if (!string.IsNullOrWhiteSpace(message))
            {
                this.VMService.DialogService.Alert(new DialogParameters()
                {
                    Header = "Error",
                    Content = message
                });
            }
        }

        /// <summary>
        /// Shows an info message for the same three statuses; for Cancelled it names the company
        /// and order, for example "Order 01 - PO123 cancelled successfully."
        /// </summary>
        private void ShowSuccessMessage(EntityPurchaseOrderStatus status)
        {
            string message = "";
            switch (status)
            {
                case EntityPurchaseOrderStatus.Authorised:
                    message = "Converted successfully.";
                    break;
                case EntityPurchaseOrderStatus.On_Hold:
                    message = "Put on hold successfully.";
                    break;
                case EntityPurchaseOrderStatus.Cancelled:
                    message = string.Format("Order {0} - {1} cancelled successfully.", ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId, ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber);
                    break;
                default:
                    break;
            }

            if (!string.IsNullOrWhiteSpace(message))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Info, message);
            }
        }

        /// <summary>
        /// Blocks conversion when the order has no account code; otherwise, after a Yes, it sets
        /// the Authorised status, which UpdateOrderStatusAsync pairs with the Enquiry stage.
        /// </summary>
        private void ConvertToEnquiry()
        {
            var token = this.GetCurrentCancellationToken();
            EntityOrderPreviewViewModel parameter = (EntityOrderPreviewViewModel)this.Parameter;
            if (parameter != null && string.IsNullOrWhiteSpace(parameter.AccountId))
            {
                this.VMService.DialogService.Alert("Cannot convert to enquiry. Account code invalid.");
            }
            else
            {
                this.VMService.DialogService.Confirm(new DialogParameters()
                {
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Content = "Convert the requisition to an enquiry?",
                    Closed = new Action<bool?>(async value =>
                    {
                        if (Equals(value, true))
                        {
                            await this.UpdateOrderStatusAsync(EntityPurchaseOrderStatus.Authorised, null, token);
                        }
                    })
                });
            }
        }

        /// <summary>
        /// Opens the reason entry view, titled from the preview's EosId, and passes
        /// SaveCancelReason as the callback that receives the entered reason.
        /// </summary>
        private void CancelOrder()
        {
            string cancelMsg = "";

            if (((EntityOrderPreviewViewModel)this.Parameter).EosId == EntityPurchaseOrderStage.Requisition.GetKeyValue())
            {
                cancelMsg = "Cancel Requisition";
            }
            else
            {
                cancelMsg = "Cancel Order";
            }

            this.VMService.ModuleNavigationService.Purchasing.NavigateEntityAddReasonNavigationView(this.NavigationContext, cancelMsg, this.SaveCancelReason);
            
        }

        /// <summary>
        /// Opens the copy order flow with the current order entity.
        /// </summary>
        private void CopyOrder()
        {
            this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateEntityCopyOrder(((EntityOrderPreviewViewModel)this.Parameter).Entity);
        }

        /// <summary>
        /// Cancels with the entered reason. GoodsReceipt-stage orders use the dedicated cancel
        /// endpoint plus a memo, while other stages go through UpdateOrderStatusAsync with the
        /// Cancelled status, which saves the memo itself.
        /// </summary>
        private async void SaveCancelReason(string message)
        {
            var token = this.GetCurrentCancellationToken();

            if (((EntityOrderPreviewViewModel)this.Parameter).Entity.EosId == EntityPurchaseOrderStage.GoodsReceipt.GetKeyValue())
            {
                this.AddIsBusy();
                // The current cancellation token is released and replaced with a fresh one for the
                // cancel and memo calls.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                UpdateResponse<EntityOrderNoteResponse> orderNoteEntity = null;

                // The memo has the same shape as the one built in SaveMemo: cancellation title,
                // addressed to "System", admin stage/status category.
                var memo = new EntityOrderNoteRequest();
                memo.AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId;
                memo.OrderNo = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber;  
                memo.Message = message;
                memo.Title = EnumsHelper.GetDescription(OrderMemoTitle.Cancellation);
                memo.MemoTo = "System";
                memo.CategoryId = OrderMemoType.Admin_Stage_Admin_Status.GetKeyValue();

                UpdateResponse<bool> orderCancelled = null;

                try
                {
                    //cancel order
                    var request = new CancelEntityPurchaseOrderRequest
                    {
                        AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId,
                        OrderNumber = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber
                    };

                    orderCancelled = await this.VMService.DataService.PurchasingDataserviceAPI.CancelEntityPurchaseOrder(request, cancelToken);

                    // The memo is saved only when the server confirms the cancellation with a true
                    // result.
                    if (orderCancelled != null && orderCancelled.Result == true)
                    {
                        var req = new SaveEntityMemoOrderNoteRequest
                        {
                            Item = memo,
                            RefetchAfterSave = true
                        };

                        orderNoteEntity = await this.VMService.DataService.PurchasingDataserviceAPI.SaveEntityMemoOrderNote(req, cancelToken);
                    }
                }
                catch (OperationCanceledException) { }

                // Success depends only on the cancel result; the memo response is not examined.
                if (orderCancelled != null && orderCancelled.Result == true)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Info,
                        string.Format("Order {0} - {1} cancelled successfully.", ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId, ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber));

                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail()
                    {
                        AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId,
                        OrderNumber = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber,
                    }, ChangeTypes.Change, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                }

                this.RemoveIsBusy();
            }
            else
            {
                await this.UpdateOrderStatusAsync(EntityPurchaseOrderStatus.Cancelled, message, token);
            }
        }

        /// <summary>
        /// Rebuilds QuickActions from stage, status and permission keys for a non-cancelled order
        /// and sorts them by label; otherwise the list is empty.
        /// </summary>
        private void GetQuickActions()
        {
            var quickActionList = new List<MenuItem>();

            if (this.QuickActions != null)
            {
                this.QuickActions.Clear(); // From SpecialisedObservableCollection
            }

            // A missing Entity or a Cancelled status leaves the quick action list empty.
            if (this.Parameter != null && ((EntityOrderPreviewViewModel)this.Parameter).Entity != null &&
                ((EntityOrderPreviewViewModel)this.Parameter).Entity.PsoId != EntityPurchaseOrderStatus.Cancelled.GetKeyValue())
            {
                if (((EntityOrderPreviewViewModel)this.Parameter).Entity.EosId == EntityPurchaseOrderStage.Requisition.GetKeyValue() &&
                    ((EntityOrderPreviewViewModel)this.Parameter).Entity.PsoId != EntityPurchaseOrderStatus.On_Hold.GetKeyValue())
                {
                    // Walks every RequisitionActions value, but only Convert produces an item, and
                    // only when CanConvertToEnquiry allows it.
                    foreach (RequisitionActions item in Enum.GetValues(typeof(RequisitionActions)))
                    {
                        if (item == RequisitionActions.Convert)
                        {
                            if (this.CanConvertToEnquiry())
                            {
                                quickActionList.Add(new MenuItem
                                {
                                    Command = this.ConvertCommand,
                                    Label = EnumsHelper.GetDescription(item),
                                    Icon = "ConvertGeometry"
                                });
                            }
                        }
                    }
                }

                // In the Enquiry stage the supplier tab's attach command is offered, provided that
                // tab and its SupplierOrders exist.
                if (((EntityOrderPreviewViewModel)this.Parameter).Entity.EosId == EntityPurchaseOrderStage.Enquiry.GetKeyValue())
                {
                    if (this._supplier != null)
                    {
                        if (this._supplier.SupplierOrders != null && this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "24608485-ADE9-43AF-B111-DD55AB6849ED").Permission)
                        {
                            quickActionList.Add(new MenuItem
                            {
                                Command = this._supplier.SupplierOrders.AttachSupplierCommand,
                                Label = "Attach Supplier",
                                Icon = "SupplierAttachGeometry"
                            });
                        }
                    }
                }

                if (((EntityOrderPreviewViewModel)this.Parameter).Entity.EosId == EntityPurchaseOrderStage.PurchaseOrder.GetKeyValue())
                {
                    // Uses the preview's own PsoId, not Entity.PsoId, to exclude held and
                    // cancelled orders from Issue Order.
                    if (((EntityOrderPreviewViewModel)this.Parameter).PsoId != EntityPurchaseOrderStatus.On_Hold.GetKeyValue() &&
                        ((EntityOrderPreviewViewModel)this.Parameter).PsoId != EntityPurchaseOrderStatus.Cancelled.GetKeyValue() &&
                        this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "CA8A1144-A60B-427E-B438-1D3CD7969A62").Permission)
                    {
                        quickActionList.Add(new MenuItem
                        {
                            Command = this._delivery.IssueOrderCommand,
                            Label = "Issue Order",
                            Icon = "IssueGeometry"

                        });
                    }
                }

                // Receipt of Order needs the GoodsReceipt stage and an Entity.PsoId found in
                // _validReceiptOfOrderStatus.
                if (this._delivery != null && ((EntityOrderPreviewViewModel)this.Parameter).Entity.EosId == EntityPurchaseOrderStage.GoodsReceipt.GetKeyValue() && this._validReceiptOfOrderStatus.Any(x => x == ((EntityOrderPreviewViewModel)this.Parameter).Entity.PsoId) &&
                    this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "C8A72D1A-1C2B-4529-99D7-CD4EEBEADC82").Permission)
                {
                    quickActionList.Add(new MenuItem
                    {
                        Command = this._delivery.ReceiptOfOrderCommand,
                        Label = "Receipt of Order",
                        Icon = "ReceiptOfOrderGeometry"

                    });
                }

                // Close Order is offered only for the Part_Issued and Part_Received statuses in
                // the GoodsReceipt stage.
                if (this._delivery != null && ((EntityOrderPreviewViewModel)this.Parameter).Entity.EosId == EntityPurchaseOrderStage.GoodsReceipt.GetKeyValue() &&
                    (((EntityOrderPreviewViewModel)this.Parameter).Entity.PsoId == EntityPurchaseOrderStatus.Part_Issued.GetKeyValue() ||
                        ((EntityOrderPreviewViewModel)this.Parameter).Entity.PsoId == EntityPurchaseOrderStatus.Part_Received.GetKeyValue()) &&
                    ((EntityOrderPreviewViewModel)this.Parameter).Entity.PsoId != EntityPurchaseOrderStatus.Closed_Considered_Complete.GetKeyValue()
                    && this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "C2F94089-58C6-4FBE-BC1E-A63E47BEE452").Permission)
                {
                    quickActionList.Add(new MenuItem
                    {
                        Command = this._delivery.ClosePDOrderCommand,
                        Label = "Close Order",
                        Icon = "CompleteWorkOrderGeometry"

                    });
                }

                // Received Certificate appears for any status in the GoodsReceipt stage when the
                // permission key allows it.
                if (this._delivery != null && ((EntityOrderPreviewViewModel)this.Parameter).Entity.EosId == EntityPurchaseOrderStage.GoodsReceipt.GetKeyValue() &&
                    this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "CD86C9C6-55C8-426B-9DAA-8BC9943099C5").Permission)
                {
                    quickActionList.Add(new MenuItem
                    {
                        Command = this._delivery.ReceivedCertificateCommand,
                        Label = "Received Certificate",
                        Icon = "UpdateCertificateGeometry"

                    });
                }

                // Alphabetical order; for example Close Order, Receipt of Order, Received
                // Certificate.
                quickActionList = quickActionList.OrderBy(x => x.Label).ToList();
            }

            this.QuickActions = new SpecialisedObservableCollection<MenuItem>(quickActionList);
        }

        /// <summary>
        /// Uses the same permission key as the Convert item in the status menu.
        /// </summary>
        public bool CanConvertToEnquiry()
        {
            return this.VMService.ModuleService.GetSecurityKey(ModuleNames.Purchasing, "A29A7D2B-92E7-4392-9A5F-0EAB28C4ADA2").Permission;
        }

        //To cancel purchase order
        private void CancelPOOrder()
        {
            // Starts the async check without awaiting it so the command handler returns at once.
            _ = this.CheckOrderCanCancelOrNot();
        }

        /// <summary>
        /// Asks the server whether a GoodsReceipt-stage order may be cancelled and opens the reason
        /// entry only when it may; a false answer or a cancelled request does nothing.
        /// </summary>
        private async Task CheckOrderCanCancelOrNot()
        {
            bool canCancelOrder = false;
            if (this.Parameter != null && ((EntityOrderPreviewViewModel)this.Parameter).Entity != null && ((EntityOrderPreviewViewModel)this.Parameter).Entity.EosId == EntityPurchaseOrderStage.GoodsReceipt.GetKeyValue())
            {
                this.AddIsBusy();
                // The current cancellation token is released and replaced before the server check.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                try
                {
                    var request = new CheckEntityOrderCanCancelOrNotRequest
                    {
                        AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId,
                        OrderNumber = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber
                    };

                    canCancelOrder = await this.VMService.DataService.PurchasingDataserviceAPI.CheckEntityOrderCanCancelOrNot(request, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            if (canCancelOrder)
            {
                this.CancelOrder();
            }
        }

        /// <summary>
        /// Saves a cancellation memo with the given reason for the current order; the save result
        /// is not examined.
        /// </summary>
        private async Task SaveMemo(string message, CancellationToken cancelToken)
        {
            var memo = new EntityOrderNoteRequest();
            memo.AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId;
            memo.OrderNo = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber;  
            memo.Message = message;
            memo.Title = EnumsHelper.GetDescription(OrderMemoTitle.Cancellation);
            memo.MemoTo = "System";
            memo.CategoryId = OrderMemoType.Admin_Stage_Admin_Status.GetKeyValue();

            this.AddIsBusy();

            try
            {
                var request = new SaveEntityMemoOrderNoteRequest
                {
                    Item = memo,
                    RefetchAfterSave = true
                };

                UpdateResponse<EntityOrderNoteResponse> result = await this.VMService.DataService.PurchasingDataserviceAPI.SaveEntityMemoOrderNote(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Starts the rollback check without awaiting it.
        /// </summary>
        private void RollbackOrder()
        {
            _ = this.CheckOrderCanRollback();
        }

        /// <summary>
        /// Asks the server whether the order can be rolled back and, only when it can, asks the
        /// user to confirm; a false answer or cancellation ends silently.
        /// </summary>
        private async Task CheckOrderCanRollback()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            bool canRollback = false;
            try
            {
                var request = new CheckEntityOrderCanRollbackRequest
                {
                    AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId,
                    OrderNumber = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber
                };

                canRollback = await this.VMService.DataService.PurchasingDataserviceAPI.CheckEntityOrderCanRollback(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (canRollback)
            {
                string confirmationMessage = "Are you sure you want to rollback order {0} - {1}?";
                // The confirmation names the company and order, for example "Are you sure you want
                // to rollback order 01 - PO123?", and hands the answer to RollbackOrderConfirm.
                this.VMService.DialogService.Confirm(string.Format(confirmationMessage, ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId, ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber), this.RollbackOrderConfirm);
            }
        }

        private void RollbackOrderConfirm(bool? confirmRollback)
        {
            // Only an explicit Yes starts the rollback; No or a null result does nothing.
            if (confirmRollback == true)
            {
                _ = this.RollbackOrderAsync();
            }
        }

        /// <summary>
        /// Calls the rollback endpoint with a fresh cancellation token and treats any non-null
        /// response as success.
        /// </summary>
        private async Task RollbackOrderAsync()
        {
            UpdateResponse<EntityOrderPreview> orderRollbackResponse = null;
            EntityRollbackOrderRequest rollbackOrderRequest = new EntityRollbackOrderRequest();
            rollbackOrderRequest.AccountingCompanyId = ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId;
            rollbackOrderRequest.OrderNumber = ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber;
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            try
            {
                orderRollbackResponse = await this.VMService.DataService.PurchasingDataserviceAPI.EntityRollbackOrder(rollbackOrderRequest, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (orderRollbackResponse != null)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Info,
                    string.Format("Order {0} - {1} rollbacked successfully.", ((EntityOrderPreviewViewModel)this.Parameter).AccountingCompanyId, ((EntityOrderPreviewViewModel)this.Parameter).OrderNumber));

                // This broadcast is typed on EntityOrderPreview and carries the current Entity, so
                // it reaches recipients registered for that message type.
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(((EntityOrderPreviewViewModel)this.Parameter).Entity, ChangeTypes.Change, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
            }
        }

        /// <summary>
        /// Calls Cleanup on each stored tab and menu object and nulls its field, so
        /// CreateTabSelection callbacks and null checks elsewhere see the objects as gone;
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (this._orderLines != null)
            {
                this._orderLines.Cleanup();
                this._orderLines = null;
            }

            if (this._supplier != null)
            {
                this._supplier.Cleanup();
                this._supplier = null;
            }

            if (this._notesAttachments != null)
            {
                this._notesAttachments.Cleanup();
                this._notesAttachments = null;
            }

            if (this._budgetAndCommitment != null)
            {
                this._budgetAndCommitment.Cleanup();
                this._budgetAndCommitment = null;
            }

            if (this._memos != null)
            {
                this._memos.Cleanup();
                this._memos = null;
            }

            // Assigning null through the property raises a change, and a later read of
            // StatusActions creates a new empty collection.
            if (this.StatusActions != null)
            {
                this.StatusActions.Cleanup();
                this.StatusActions = null;
            }

            // Cleared so that a later Actions assignment no longer invokes a callback.
            this.OrderActions = null;
            this._convertCommand = null;

            if (this._onHoldMenuButton != null)
            {
                this._onHoldMenuButton.Cleanup();
                this._onHoldMenuButton = null;
            }

            if (this._isTrackingCommand != null)
            {
                this._isTrackingCommand.Cleanup();
                this._isTrackingCommand = null;
            }
            if (this._quoteAnalysis != null)
            {
                this._quoteAnalysis.Cleanup();
                this._quoteAnalysis = null;
            }
            if (this._otherActions != null)
            {
                this._otherActions.Cleanup();
                this._otherActions = null;
            }
            if (this._processActions != null)
            {
                this._processActions.Cleanup();
                this._processActions = null;
            }
            if (this._delivery != null)
            {
                this._delivery.Cleanup();
                this._delivery = null;
            }
            if (this._inovice != null)
            {
                this._inovice.Cleanup();
                this._inovice = null;
            }
            if (this._quickActions != null)
            {
                this._quickActions.Cleanup();
                this._quickActions = null;
            }
            if (this._receipts != null)
            {
                this._receipts.Cleanup();
                this._receipts = null;
            }
            if (this._vChatTab != null)
            {
                this._vChatTab.Cleanup();
                this._vChatTab = null;
            }

            this._editOrderDetailsCommand = null;
            this._rollbackOrderCommand = null;

            base.Cleanup();
        }
    }
}
