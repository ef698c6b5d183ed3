namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AddToPurchaseBasket
{
    using GalaSoft.MvvmLight.Command;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    /// <summary>
    /// Paged, auto-loading list of a vessel's purchase basket lines. It keeps the estimated total
    /// and the count of unpriced lines in step with the items, and gates delete and requisition on
    /// the current selection.
    /// </summary>
    public class PurchaseBasketWMScrollCollectionViewModel : BaseScrollCollection<PurchaseBasketResponseViewModel>
    {
        /// <summary>
        /// The _vessel identifier
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// The _component identifier
        /// </summary>
        private string _componentId;

        /// <summary>
        /// The _component ids
        /// </summary>
        private List<string> _componentIds;

        /// <summary>
        /// The _show default selection
        /// </summary>
        private bool _showDefaultSelection;

        /// <summary>
        /// The delete spares
        /// </summary>
        public Action<List<string>> DeleteSpares;

        /// <summary>
        /// The on create requisition
        /// </summary>
        public Action OnCreateRequisition;

        /// <summary>
        /// The _coy identifier
        /// </summary>
        private string _coyId;

        /// <summary>
        /// The _vessel name
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// The _component name
        /// </summary>
        private string _componentName;

        /// <summary>
        /// The _excluded order line
        /// </summary>
        private int _excludedOrderLine;

        /// <summary>
        /// The _estimated total cost
        /// </summary>
        private decimal? _estimatedTotalCost;

        /// <summary>
        /// Gets or sets the excluded order line.
        /// </summary>
        /// <value>The excluded order line.</value>
        public int ExcludedOrderLine
        {
            get { return this._excludedOrderLine; }
            set { base.Set(() => this.ExcludedOrderLine, ref this._excludedOrderLine, value); }
        }

        /// <summary>
        /// Gets or sets the estimated total cost.
        /// </summary>
        /// <value>The estimated total cost.</value>
        public decimal? EstimatedTotalCost
        {
            get { return this._estimatedTotalCost; }
            set { base.Set(() => this.EstimatedTotalCost, ref this._estimatedTotalCost, value); }
        }

        /// <summary>
        /// The _is enable warehouse MGMT
        /// </summary>
        private bool _isEnableWarehouseMgmt;

        /// <summary>
        /// The _is visible delete spare
        /// </summary>
        private bool _isVisibleDeleteSpare;
        /// <summary>
        /// SecurityKey for delete
        /// </summary>
        public bool IsVisibleDeleteSpare
        {
            get { return this._isVisibleDeleteSpare; }
            set { base.Set(() => this.IsVisibleDeleteSpare, ref this._isVisibleDeleteSpare, value); }
        }

        /// <summary>
        /// The _delete purchase basket spares command
        /// </summary>
        private RelayCommand _deletePurchaseBasketSparesCommand;

        /// <summary>
        /// Gets the delete purchase basket spares command.
        /// </summary>
        /// <value>The delete purchase basket spares command.</value>
        public RelayCommand DeletePurchaseBasketSparesCommand
        {
            get
            {
                return this._deletePurchaseBasketSparesCommand ?? (this._deletePurchaseBasketSparesCommand = new RelayCommand(this.DeleteSelectedSpares, this.CanDeleteSelectedSpares));
            }
        }

        /// <summary>
        /// The _create requisition command
        /// </summary>
        private RelayCommand _createRequisitionCommand;

        /// <summary>
        /// Gets the create requisition command.
        /// </summary>
        /// <value>The create requisition command.</value>
        public RelayCommand CreateRequisitionCommand
        {
            get
            {
                return this._createRequisitionCommand ?? (this._createRequisitionCommand = new RelayCommand(this.CreateRequisition, this.CanCreateRequisition));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseBasketWMScrollCollectionViewModel" /> class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="showDefaultSelection">if set to <c>true</c> [show default selection].</param>
        /// <param name="isEnableWarehouseMgmt"></param>
        /// <param name="coyId"></param>
        /// <param name="vesselName"></param>
        public PurchaseBasketWMScrollCollectionViewModel(INavigationContext context,
                                                       string vesselId,
                                                       bool showDefaultSelection, bool isEnableWarehouseMgmt, string coyId, string vesselName)
            : base(context, false)
        {
            // Each constructor sets AutoPage itself so that further pages load as the list
            // scrolls.
            base.AutoPage = true;
            this._vesselId = vesselId;
            this._coyId = coyId;
            this._vesselName = vesselName;
            this._showDefaultSelection = showDefaultSelection;
            this._isEnableWarehouseMgmt = isEnableWarehouseMgmt;

            // Delete is shown only when warehouse management is enabled and the Purchasing
            // security key grants permission. The three-argument constructor never sets this flag,
            // so delete stays hidden and disabled there.
            this.IsVisibleDeleteSpare = this._isEnableWarehouseMgmt && this.VMService.ModuleService.GetSecurityKey("Purchasing", "BD8A3538-635D-49A5-B787-1A3AC5F9C896").Permission;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseBasketWMScrollCollectionViewModel"/> class.
        /// </summary>
        public PurchaseBasketWMScrollCollectionViewModel()
            : base(false)
        {
            if (this.IsInDesignMode)
            {
                INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                base.AutoPage = true;
                this.Add(new PurchaseBasketResponseViewModel(new PurchaseBasketResponse()
                {
                    ComponentName = "Component1",
                    PartName = "Part Name1",
                    Model = "Model1",
                    MakerReferenceNumber = "MakerReferenceNumber1",
                    DrawingPosition = "Drawing Postion 1",
                    PlateSheetNumber = "Plate sheet number 1",
                    IsDangerousGoods = true,
                    MeasurementUnit = "Units",
                    ROB = 5,
                    RequestedQuantity = 5,
                    TechnicalMinStock = 7,
                    OperationalMinStock = 4,
                    ReorderLevelQuantity = 2,
                    LastPurchaseCost = 1000.00m
                }, navigationContext));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseBasketWMScrollCollectionViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="showDefaultSelection">if set to <c>true</c> [show default selection].</param>
        public PurchaseBasketWMScrollCollectionViewModel(INavigationContext context, string vesselId, bool showDefaultSelection)
            : base(context, false)
        {
            base.AutoPage = true;
            this._vesselId = vesselId;
            this._showDefaultSelection = showDefaultSelection;
        }

        /// <summary>
        /// Called when [collection changed].
        /// </summary>
        /// <param name="eventArgs">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs eventArgs)
        {
            base.OnCollectionChanged(eventArgs);
            // Totals are recomputed on every add, remove or reset, so paged-in items are counted
            // as soon as they arrive.
            this.CalculateEstimates();
            // CanExecute for both commands depends on Items, so the buttons have to be re-queried
            // whenever the collection changes.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the purchase basket items of the vessel.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected async override Task<ScrollResult<List<PurchaseBasketResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<PurchaseBasketResponse>> response = null;
            var searchRequest = new PurchaseBasketRequest()
            {
                VesId = this._vesselId,
                ComponentIds = this._componentIds
            };

            this.AddIsBusy();
            try
            {
                // The paging fields are copied into the core request type through a JSON round
                // trip. This only works while both types share the same property names.
                var pagedRequest = JsonConvert.DeserializeObject<CorePagedRequest<PurchaseBasketRequest>>(JsonConvert.SerializeObject(request));
                pagedRequest.RequestEntity = searchRequest;
                // When _componentIds is null the request carries no component filter.
                response = await this.VMService.DataService.VesselPMSService.GetPurchaseBasketList(pagedRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // This runs even on failure, so the busy counter stays balanced with AddIsBusy.
                this.RemoveIsBusy();
            }

            if (response != null && response.Result != null)
            {
                // Every row reports selection changes back here. Without this, the totals and the
                // command states would not react to ticking a row.
                var data = response.Result.Select(x => new PurchaseBasketResponseViewModel(this.NavigationContext, x, true, this._showDefaultSelection) { VesselId = this._vesselId, MainComponentId = this._componentId, SelectionChanged = this.OnSelectionChanged }).ToList();
                return new ScrollResult<List<PurchaseBasketResponseViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }

            // Also returned when the service answers with no Result.
            return ScrollResult<List<PurchaseBasketResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Gets the purchase basket spare parts.
        /// </summary>
        public void GetPurchaseBasketSpareParts(List<string> componentIds, string componentName)
        {
            // Call this before Refresh, because GetItems reads these fields to build the request.
            this._componentIds = componentIds;

            if (this._componentIds != null && this._componentIds.Any())
            {
                // Only the first id is used as the main component. With an empty or null list, the
                // previous _componentId is kept.
                this._componentId = this._componentIds.FirstOrDefault();
            }

            this._componentName = componentName;
            if (this.Items != null && this.Items.Any())
            {
                // Existing rows are deselected before reloading, so nothing stays selected across
                // a component change.
                this.Items.ToList().ForEach(x => x.IsSelected = false);
            }

            this.Refresh();
        }

        /// <summary>
        /// Determines whether this instance [can create requisition].
        /// </summary>
        /// <returns><c>true</c> if this instance [can create requisition]; otherwise, <c>false</c>.</returns>
        private bool CanCreateRequisition()
        {
            return this.Items != null && this.Items.Any(x => x.IsSelected);
        }

        /// <summary>
        /// Creates the requisition.
        /// </summary>
        private void CreateRequisition()
        {
            // This is checked again because the command can run without a fresh CanExecute query.
            if (this.Items != null && this.Items.Any(x => x.IsSelected))
            {
                var selectedVessel = new OrderPreview()
                {
                    AccountingCompanyId = this._coyId,
                    VesselId = this._vesselId,
                    VesselName = this._vesselName
                };

                var selectedSpareParts = this.Items.Where(x => x.IsSelected).ToList();
                var queryInformation = new Dictionary<string, object>
                            {
                               { "SelectedVessel", selectedVessel },
                               { "Search Component", this._componentId },
                               { "ComponentName", this._componentName },
                               { "SelectedParts", selectedSpareParts }
                            };

                this.VMService.ModuleNavigationService.Purchasing.NavigateCreatePurchBasketRequisition(queryInformation);

            }

            // This runs even when nothing was selected and no navigation took place.
            if (this.OnCreateRequisition != null)
            {
                this.OnCreateRequisition();
            }
        }
        /// <summary>
        /// Determines whether this instance [can delete selected spares].
        /// </summary>
        /// <returns><c>true</c> if this instance [can delete selected spares]; otherwise, <c>false</c>.</returns>
        private bool CanDeleteSelectedSpares()
        {
            // Requires the same permission flag that controls visibility, not just a selection.
            return this.IsVisibleDeleteSpare && this.Items != null && this.Items.Any(x => x.IsSelected);
        }

        /// <summary>
        /// Deletes the selected spares.
        /// </summary>
        private void DeleteSelectedSpares()
        {
            var dialogParameters = new DialogParameters()
            {
                Content = "Are you sure you want to delete the selected part(s)?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    // Selection and callback are re-checked when the dialog closes, because they
                    // may have changed while it was open. Only an explicit true (Yes) deletes.
                    if (object.Equals(value, true) && this.DeleteSpares != null && this.Items != null && this.Items.Any(x => x.IsSelected))
                    {
                        // Only the basket ids are passed. The actual deletion and the refresh are
                        // left to the owner of DeleteSpares.
                        this.DeleteSpares(this.Items.Where(x => x.IsSelected).Select(y => y.PurchaseBasketId).ToList());
                    }
                }
            };
            this.VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The getters create the commands lazily, so these checks always pass and the commands
            // are built here if they do not exist yet.
            if (this.DeletePurchaseBasketSparesCommand != null)
            {
                this.DeletePurchaseBasketSparesCommand.RaiseCanExecuteChanged();
            }

            if (this.CreateRequisitionCommand != null)
            {
                this.CreateRequisitionCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Called when [selection changed].
        /// </summary>
        private void OnSelectionChanged()
        {
            // Selection alters only the command states; the estimates do not depend on selection
            // but are refreshed anyway.
            this.RaiseCommandChanges();
            this.CalculateEstimates();
            if (this.OnSelection != null)
            {
                this.OnSelection();
            }
        }

        /// <summary>
        /// The on selection
        /// </summary>
        public Action OnSelection;

        /// <summary>
        /// Calculates the estimates.
        /// </summary>
        private void CalculateEstimates()
        {
            if (this.Items != null)
            {
                // This sums all items, not just the selected ones. Null prices are skipped by Sum
                // over decimal?, so three rows priced 10, null and 5 give 15.
                this.EstimatedTotalCost = this.Items.Sum(x => x.EstimatedPrice);
                // Null and zero prices are both counted as unpriced. The rows 10, null and 0 give
                // 2.
                this.ExcludedOrderLine = this.Items.Count(x => x.EstimatedPrice == 0 || x.EstimatedPrice == null);
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (this._componentIds != null)
            {
                // The list passed in by the caller is cleared as well, so the caller's own list
                // also ends up empty.
                this._componentIds.Clear();
                this._componentIds = null;
            }

            if (this.OnCreateRequisition != null)
            {
                this.OnCreateRequisition = null;
            }

            if (this.DeleteSpares != null)
            {
                this.DeleteSpares = null;
            }

            // The next getter access after cleanup would create a fresh command.
            this._deletePurchaseBasketSparesCommand = null;
            this._createRequisitionCommand = null;

            base.Cleanup();
        }
    }
}
