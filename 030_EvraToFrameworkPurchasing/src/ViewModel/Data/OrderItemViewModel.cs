/*
 * Wraps an OrderPreview entity as one scrollable row of an order list. Most properties read
 * through to the entity and, when set, write back to it and raise change notifications. A few
 * properties hold row-only state, such as tab selection, marketplace flags and a reason. The
 * account code description is fetched lazily the first time its bound getter runs. A state flag
 * guards that fetch, so only one request runs at a time and a successful result is not fetched
 * again. The edit comment command navigates to the tracking comment editor, and Cleanup tears down
 * the actions collection and the command.
 */
using System;
using System.Threading;
using Telerik.Windows.Controls.GridView;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderItemViewModel : BaseScrollItem<OrderPreview>
    {
        int? _isOrdStock;
        PurchaseOrderStatus[] _orderStatusValidForRollback;
        PurchaseOrderStatus _orderStatus = PurchaseOrderStatus.DRAFT;
        /// <summary>
        /// Tracks the account description fetch. Fresh and Busy block a new request; any other
        /// value lets one start.
        /// </summary>
        DataState _accountDescriptionState;

        public OrderItemViewModel(OrderPreview entity, EvraTo.Framework.Common.Services.INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// A placeholder row; the caller sets Entity.
        /// </summary>
        public OrderItemViewModel()
        {
        }

        public int? IsOrdStock
        {
            get => this._isOrdStock;
            set => this.Set(() => IsOrdStock, ref this._isOrdStock, value);
        }
        /// <summary>
        /// Entity pass-through pattern, also used by the similar properties below. With no entity,
        /// the getter yields the default and the setter does nothing. With an entity, the entity is
        /// written only when the value differs, but the change is raised either way.
        /// </summary>
        public bool IsTracked { get => this.Entity?.IsTracked ?? false; set { if (this.Entity is not null) { if (!object.Equals(this.Entity.IsTracked, value)) this.Entity.IsTracked = value; this.RaisePropertyChanged(() => this.IsTracked); } } }
        public int MappedDefectCount { get => this.Entity?.MappedDefectCount ?? 0; set { if (this.Entity is not null) { if (!object.Equals(this.Entity.MappedDefectCount, value)) this.Entity.MappedDefectCount = value; this.RaisePropertyChanged(() => this.MappedDefectCount); } } }

        string _reason;
        public string Reason
        {
            get => this._reason;
            set => this.Set(() => Reason, ref this._reason, value);
        }
        bool _isLongTermStorage;
        public bool IsLongTermStorage
        {
            get => this._isLongTermStorage;
            set => this.Set(() => IsLongTermStorage, ref this._isLongTermStorage, value);
        }
        public string AccountingCompanyId { get => this.Entity?.AccountingCompanyId; set { if (this.Entity is not null) { if (!object.Equals(this.Entity.AccountingCompanyId, value)) this.Entity.AccountingCompanyId = value; this.RaisePropertyChanged(() => this.AccountingCompanyId); } } }
        public string OrderNumber { get => this.Entity?.OrderNumber; set { if (this.Entity is not null) { if (!object.Equals(this.Entity.OrderNumber, value)) this.Entity.OrderNumber = value; this.RaisePropertyChanged(() => this.OrderNumber); } } }
        /// <summary>
        /// Read-only, and an empty string rather than null when there is no entity.
        /// </summary>
        public string OrderId => this.Entity is not null ? this.Entity.OrderId : "";
        public string Title { get => this.Entity?.OrderTitle; set { if (this.Entity is not null) { if (!object.Equals(this.Entity.OrderTitle, value)) this.Entity.OrderTitle = value; this.RaisePropertyChanged(() => this.Title); } } }
        public string VesselID => this.Entity is not null ? this.Entity.VesselId : "";
        public string VesselName { get => this.Entity?.VesselName; set { if (this.Entity is not null) { if (!object.Equals(this.Entity.VesselName, value)) this.Entity.VesselName = value; this.RaisePropertyChanged(() => this.VesselName); } } }
        public string AccountReference { get => this.Entity?.AccountId; set { if (this.Entity is not null) { if (!object.Equals(this.Entity.AccountId, value)) this.Entity.AccountId = value; this.RaisePropertyChanged(() => this.AccountReference); } } }
        /// <summary>
        /// Comes straight from the entity's order date.
        /// </summary>
        public DateTime? DateUpdated => this.Entity?.OrderDate;
        public DateTime? RequisitionDate
        {
            get => this.Entity?.RequisitionDate;

            set { if (this.Entity is not null) { if (!object.Equals(this.Entity.RequisitionDate, value)) this.Entity.RequisitionDate = value; this.RaisePropertyChanged(() => this.RequisitionDate); } }
        }
        public DateTime? HeaderDate
        {
            get
            {                
                // Uses the order date first and falls back to the requisition date when the order
                // has none.
                return this.Entity.OrderDate ?? this.Entity.RequisitionDate;
            }
        }

        public PurchaseOrderStatus OrderStatus
        {

            // Reads the entity's status, and DRAFT when there is no entity.
            get => this.Entity?.OrderStatus ?? PurchaseOrderStatus.DRAFT;

            set => this.Set(() => this.OrderStatus, ref this._orderStatus, value);
        }


        /// <summary>
        /// Reads as Processed when there is no entity.
        /// </summary>
        public PurchaseOrderStage OrderStage => this.Entity?.OrderStage ?? PurchaseOrderStage.Processed;
        public PurchaseOrderType? OrderType
        {
            get => this.Entity?.OrderType;

            // A null value is written to the entity as the enum's default value through
            // GetValueOrDefault.
            set { if (this.Entity is not null) { if (!object.Equals(this.Entity.OrderType, value)) this.Entity.OrderType = value.GetValueOrDefault(); this.RaisePropertyChanged(() => this.OrderType); } }
        }

        /// <summary>
        /// A missing entity and a null priority both read as Normal.
        /// </summary>
        public PurchaseOrderPriority? OrderPriority => this.Entity?.OrderPriority == null ? PurchaseOrderPriority.Normal : this.Entity.OrderPriority;

        public string Warehouse => this.Entity is not null ? this.Entity.WarehouseName : "";

        public string Supplier => this.Entity is not null ? this.Entity.SupplierName : "";

        string _accountCodeDescription;
        public string AccountCodeDescription
        {
            get
            {
                // Starts the fetch without awaiting it, so the first read returns the current and
                // possibly null description. When the fetch later assigns through the private
                // setter, it raises a change and bindings read the new value.
                var _ = this.UpdateAccountDescription();
                return this._accountCodeDescription;
            }

            private set => this.Set(() => this.AccountCodeDescription, ref this._accountCodeDescription, value);
        }

        private SpecialisedObservableCollection<MenuItem> _actions;
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            // Created on first read, so bindings never see a null collection.
            get => this._actions ?? (this._actions = new());
            set => this.Set(() => this.Actions, ref this._actions, value);
        }

        /// <summary>
        /// Processed and InTransit orders show the order date. Other stages, and a missing entity,
        /// fall back to RequisitionDate, which is null without an entity.
        /// </summary>
        public DateTime? DisplayDate => this.Entity?.OrderStage is PurchaseOrderStage.Processed or PurchaseOrderStage.InTransit ? this.Entity?.OrderDate : this.RequisitionDate;

        bool _isMemoTabSelected;
        public bool IsMemoTabSelected
        {
            get => this._isMemoTabSelected;
            set => this.Set(() => IsMemoTabSelected, ref this._isMemoTabSelected, value);
        }

        bool _isAttachmentsTabSelected;
        public bool IsAttachmentsTabSelected
        {
            get => this._isAttachmentsTabSelected;
            set => this.Set(() => IsAttachmentsTabSelected, ref this._isAttachmentsTabSelected, value);
        }

        bool _isInvoicesTabSelected;
        public bool IsInvoicesTabSelected
        {
            get => this._isInvoicesTabSelected;
            set => this.Set(() => IsInvoicesTabSelected, ref this._isInvoicesTabSelected, value);
        }

        public string SupplierId
        {
            get => this._supplierId;
            set => this.Set(() => SupplierId, ref this._supplierId, value);
        }

        bool _showMarketPlaceIcon;
        public bool ShowMarketPlaceIcon
        {
            get => this._showMarketPlaceIcon;
            set => this.Set(() => ShowMarketPlaceIcon, ref this._showMarketPlaceIcon, value);
        }

        string _marketPlacePartText;
        public string MarketPlacePartText
        {
            get => this._marketPlacePartText;
            set => this.Set(() => MarketPlacePartText, ref this._marketPlacePartText, value);
        }

        string _marketPlaceActivatedText;
        public string MarketPlaceActivatedText
        {
            get => this._marketPlaceActivatedText;
            set => this.Set(() => MarketPlaceActivatedText, ref this._marketPlaceActivatedText, value);
        }

        string _vesselCmpId;
        string _supplierId;

        public string VesselCmpId
        {
            get => this._vesselCmpId;
            set => this.Set(() => VesselCmpId, ref this._vesselCmpId, value);
        }


        bool _isMarketPlaceOrder;
        public bool IsMarketPlaceOrder
        {
            get => this._isMarketPlaceOrder;
            set => this.Set(() => IsMarketPlaceOrder, ref this._isMarketPlaceOrder, value);
        }

        bool _showTags;
        public bool showTags
        {
            get => this._showTags;
            set => this.Set(() => showTags, ref this._showTags, value);
        }

        bool _showUtc;
        public bool showUtc
        {
            get => this._showUtc;
            set => this.Set(() => showUtc, ref this._showUtc, value);
        }

        private RelayCommand _editCommentCommand;
        /// <summary>
        /// Created on first access and cached until Cleanup clears it.
        /// </summary>
        public RelayCommand EditCommentCommand => this._editCommentCommand ?? (this._editCommentCommand = new(this.EditComment));

        private async Task UpdateAccountDescription()
        {
            // Runs only when there is an entity and the state is neither Fresh nor Busy. Setting
            // Busy before the await stops further getter reads from starting a second request.
            if (this.Entity != null && this._accountDescriptionState != DataState.Fresh && this._accountDescriptionState != DataState.Busy)
            {
                this._accountDescriptionState = DataState.Busy;

                // The token comes from a source local to this call, which is disposed when the
                // block ends.
                using (var cde = new CancellationTokenSource())
                {
                    CancellationToken cancelToken = cde.Token;
                    try
                    {
                        // The entity is captured before the await, so the request uses the values
                        // of that moment.
                        var order = this.Entity;
                        this.AccountCodeDescription = await this.VMService.DataService.PurchasingDataserviceAPI.GetOrderAccountCodeDescription(new GetOrderAccountCodeDescriptionRequest { AcocuntingCompanyId = order.AccountingCompanyId, OrderNumber = order.OrderNumber }, cancelToken);
                        // After a successful call, later reads of AccountCodeDescription skip the
                        // request.
                        this._accountDescriptionState = DataState.Fresh;
                    }
                    catch (OperationCanceledException ocex)
                    {
                        // Stale lets the next read of AccountCodeDescription try the request
                        // again.
                        this._accountDescriptionState = DataState.Stale;
                    }
                }
            }
        }

        private void EditComment()
        {
            // Navigates only when both the company id and the order number are non-blank.
            // Otherwise the command does nothing.
            if (!string.IsNullOrWhiteSpace(this.AccountingCompanyId) && !string.IsNullOrWhiteSpace(this.OrderNumber))
            {
                this.VMService.ModuleNavigationService.Purchasing.NavigateTrackingEditComment(this.NavigationContext, this.AccountingCompanyId, this.OrderNumber, false);
            }
        }

        /// <summary>
        /// Cleans the actions collection before dropping it. The command is then cleared, so it
        /// would be rebuilt lazily if accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (this._orderStatusValidForRollback != null)
            {
                this._orderStatusValidForRollback = null;
            }
            if (this._actions != null)
            {
                this._actions.Cleanup();
                this._actions = null;
            }
            this._editCommentCommand = null;
            base.Cleanup();
        }
    }
}
