/*
 * Runs the summary step of a requisition wizard. It reads and writes the
 * CreateRequisitionRequestWrapper held in SharedData. OnSelected hooks change events on every
 * order line, computes the cost totals and, when marketplace offers exist for the selected port,
 * pushes line quantities into supplier quotes and builds one grid column per supplier. Each order
 * line also gets a matching row of cost cells. Later edits to a line recompute the totals and
 * refresh those cells and footers. Validate checks every line, and GoNext copies the lines into
 * the entity's OrderLineDetails.
 */
using GalaSoft.MvvmLight;
using System.ComponentModel;
using System.Linq;
using Telerik.Windows.Controls.Data.PropertyGrid;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.PMSOrders;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Windows;
using EvraTo.Framework.Common.Model;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    /// <summary>
    /// A wizard step titled "Summary" whose state lives in the shared requisition wrapper, so the
    /// earlier and later steps see the same order lines and suppliers.
    /// </summary>
    public class CreateRequisitionSummaryViewModel : WizardStepViewModel
    {
        #region Properties

        #region Statistics

        /// <summary>
        /// Backing field for the count of lines that have no usable estimated cost, set only by
        /// QuantityRequiredChanged.
        /// </summary>
        private int _excludedOrderLine;

        public int ExcludedOrderLine
        {
            get { return _excludedOrderLine; }
            set { Set(() => ExcludedOrderLine, ref _excludedOrderLine, value); }
        }

        /// <summary>
        /// Backing field for the sum of the lines' estimated costs, set only by
        /// QuantityRequiredChanged.
        /// </summary>
        private decimal? _estimatedTotalCost;

        public decimal? EstimatedTotalCost
        {
            get { return _estimatedTotalCost; }
            set { Set(() => EstimatedTotalCost, ref _estimatedTotalCost, value); }
        }

        /// <summary>
        /// Recomputes the statistics from the shared order lines. It also reprices the supplier
        /// cells, but only once every line already has a non-empty Columns row.
        /// </summary>
        private void QuantityRequiredChanged()
        {
            if (((CreateRequisitionRequestWrapper)this.SharedData).OrderLines != null)
            {
                // Enumerable.Sum over nullable decimals ignores nulls and yields 0 rather than
                // null. For example, costs 10, null and 0 give a total of 10.
                EstimatedTotalCost = ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Sum(x => x.EstimatedCostValue);
                // Counts lines whose cost is missing or zero. With the costs 10, null and 0, this
                // gives 2 excluded lines.
                ExcludedOrderLine = ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Count(x => !x.EstimatedCostValue.HasValue || x.EstimatedCostValue == 0);
                // Repricing needs non-empty supplier and line lists, the marketplace flags set,
                // and a Columns row on every line. A single line without columns skips the whole
                // update.
                if (((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceSuppliers != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Any() && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.All(x => x.Columns != null && x.Columns.Any()) &&
                    this.SharedData != null && ((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceSuppliers != null && ((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceSuppliers.Any() && ((CreateRequisitionRequestWrapper)this.SharedData).HasMarketPlaceSuppliers && ((CreateRequisitionRequestWrapper)this.SharedData).HasAnyMarketPlaceOffersAvailableOnSelectedPort
                    )
                {
                    UpdateSupplierCost(((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceSuppliers.ToList());
                }

            }

        }
        #endregion

        /// <summary>
        /// The label depends only on the order type: OEM orders show "Consumable Quality" and all
        /// other types show "Spare Part Type".
        /// </summary>
        public string SparePartTypeLabel => ((CreateRequisitionRequestWrapper)this.SharedData).OrderType == PurchaseOrderType.OEM ? "Consumable Quality" : "Spare Part Type";

        #region MarketPlace Connection

        /// <summary>
        /// Text copied from the shared wrapper in OnSelected, for display on this step.
        /// </summary>
        private string _marketPlaceItemMappedText;

        public string MarketPlaceItemMappedText
        {
            get { return _marketPlaceItemMappedText; }
            set { Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value); }
        }

        /// <summary>
        /// Header columns, one per marketplace supplier in supplier order. Each order line's
        /// Columns row lines up with these by position.
        /// </summary>
        private SpecialisedObservableCollection<SupplierGenericColumn> _marketPlaceSupplierColumns;

        public SpecialisedObservableCollection<SupplierGenericColumn> MarketPlaceSupplierColumns
        {
            get { return _marketPlaceSupplierColumns; }
            set { Set(() => MarketPlaceSupplierColumns, ref _marketPlaceSupplierColumns, value); }
        }
        #endregion

        #region Estimated Cost Value
        
        /// <summary>
        /// Set only through Set(...) in OnSelected, so bindings are notified even though the
        /// property has no setter. It is false while supplier columns are shown and true otherwise.
        /// </summary>
        private bool _showEstimatedCostValueColumn;
        public bool ShowEstimatedCostValueColumn
        {
            get
            {
                return _showEstimatedCostValueColumn;
            }
        }
        #endregion

        #endregion
        #region Constructor
        /// <summary>
        /// Runtime constructor that passes the shared requisition wrapper and the wizard index to
        /// the base step.
        /// </summary>
        public CreateRequisitionSummaryViewModel(INavigationContext context, CreateRequisitionRequestWrapper requisition, Action raiseCommandChangesAction, int index) :
            base(context, "Summary", raiseCommandChangesAction, requisition, index)
        {

        }

        /// <summary>
        /// Design-time constructor. It passes no requisition, so the sample data below is written
        /// only if the base step still supplies SharedData in design mode.
        /// </summary>
        public CreateRequisitionSummaryViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Summary", null, null)
        {
            // used by Blend
            if (this.IsInDesignMode)
            {
                if (this.SharedData != null)
                {
                    var requisition = (CreateRequisitionRequestWrapper)this.SharedData;
                    requisition.Entity.AccountingCompanyId = "2636";
                    requisition.VesselName = "SAMPLE VESSEL";
                    requisition.AccountCodeDescription = "SAMPLE SHIPPING AGENCY";
                    requisition.Entity.AccountId = "AA0028";
                    requisition.Entity.OrderName = "SAMPLE SHIPPING AGENCY";
                    requisition.Entity.OrderType = PurchaseOrderType.Stores;
                    requisition.Entity.OrderPriority = PurchaseOrderPriority.Medium;
                    requisition.ExpectedPortId = "101";
                    requisition.Entity.ExpectedDeliveryDate = DateTime.Now.AddDays(-12);
                    requisition.SparePartTypeDescription = "OEM - Original Equipment Manufacturer";
                    requisition.Entity.IsHazardousMaterial = true;
                    requisition.Entity.OrderNotes = "Test";

                    requisition.Entity.OrderLineDetails = new List<CreateRequisitionLineDetails>();
                    // Adds nine sample lines with inventory ids "1" through "9".
                    for (var i = 1; i < 10; i++)
                    {
                        requisition.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails { VesselInventoryId = i.ToString() });
                    }

                    requisition.SelectedComponentDetails = new ComponentDetail();
                    requisition.SelectedComponentDetails.ComponentName = "Component 1";
                    requisition.SelectedComponentDetails.Maker = "Company 12";

                    Random rnd = new Random();
                    List<PartSearchResponse> resps = new List<PartSearchResponse>();

                    // Random count between 5 and 9, because the upper bound of Random.Next is
                    // exclusive.
                    var times = rnd.Next(5, 10);
                    for (int i = 0; i < times; i++)
                    {
                        resps.Add(new PartSearchResponse
                        {
                            Comment = i % 4 == 0 ? "Notes " + rnd.Next(10, 50).ToString() : null,
                            DrawingPosition = "Drawing Position " + rnd.Next(10, 99).ToString(),
                            MakersReference = "MakerRef" + rnd.Next(2, 10).ToString(),
                            PartId = "Part " + rnd.Next(2, 100).ToString(),
                            RecommendedQuantity = rnd.Next(1, 20),
                            UnitOfMeasurement = rnd.Next(2, 100).ToString(),
                            VesselInventoryId = "Ves Inventory " + rnd.Next(2, 100).ToString(),
                            PartName = "Part " + rnd.Next(2, 100).ToString(),
                        });
                    }
                    requisition.ProjectDescription = "Testing Project";
                    requisition.Entity.ProjectId = "PRJ_000001";
                }
            }
        }
        #endregion

        /// <summary>
        /// Fails when SharedData is not the expected wrapper or has no lines, and shows an alert
        /// for an empty list. The base validation is combined with &amp; so it still runs.
        /// </summary>
        public override bool Validate()
        {
            var ret = false;
            // validate all quantity required (cannot be 0 or null)
            if (this.SharedData != null && this.SharedData is CreateRequisitionRequestWrapper)
            {
                if (((CreateRequisitionRequestWrapper)this.SharedData).OrderLines != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Any())
                {
                    var b = true;
                    // Every line's Validate is called, because &= does not short-circuit. One
                    // failing line makes the result false, yet the others are still checked.
                    foreach (var line in ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines)
                    {
                        b &= line.Validate();
                    }
                    ret = b;
                    if (!ret)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be greater than zero for all order line.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Add at least one order line.");
                }
            }

            // The non-short-circuit & runs base.Validate even when this step already failed.
            return ret & base.Validate();
        }

        /// <summary>
        /// Navigation is always allowed; the checks live in Validate.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }
        /// <summary>
        /// Rebuilds the entity's line details from the wrapper's OrderLines, replacing any earlier
        /// contents. Lines are copied in their current order.
        /// </summary>
        public override void GoNext()
        {
            // on going next - put all ordered line into the entity to be saved
            // replace all if any
            if (this.SharedData != null && this.SharedData is CreateRequisitionRequestWrapper &&
                ((CreateRequisitionRequestWrapper)this.SharedData).Entity != null)
            {
                var sharedData = (CreateRequisitionRequestWrapper)this.SharedData;
                if (sharedData.Entity.OrderLineDetails != null)
                {
                    // Clears the existing list in place instead of assigning a new one, so code
                    // holding that list instance sees the new contents.
                    sharedData.Entity.OrderLineDetails.Clear();

                }
                else
                {
                    sharedData.Entity.OrderLineDetails = new List<CreateRequisitionLineDetails>();
                }

                if (sharedData.OrderLines != null && sharedData.OrderLines.Any())
                {
                    foreach (var line in sharedData.OrderLines)
                    {
                        // A null line or null quantity becomes quantity 0. A missing entity or
                        // component gives empty ids.
                        sharedData.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails
                        {
                            QuantityRequired = line == null || !line.QuantityRequired.HasValue ? 0 : line.QuantityRequired.Value,
                            VesselInventoryId = line == null || line.Entity == null ? "" : line.Entity.VesselInventoryId,
                            EquipmentId = line == null || line.Entity == null || line.Entity.Component == null ? "" : line.Entity.Component.ComponentId
                        });
                    }
                }
            }
        }
        public override bool CanGoBack()
        {
            return true;
        }
        /// <summary>
        /// Leaving backwards keeps the entity as it is.
        /// </summary>
        public override void GoBack()
        {
            // no op
        }

        /// <summary>
        /// Runs each time the step is selected. It wires line change events, refreshes totals, then
        /// either builds marketplace supplier columns or falls back to the estimated cost column.
        /// </summary>
        protected override void OnSelected()
        {
            if (((CreateRequisitionRequestWrapper)this.SharedData).OrderLines != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Any())
            {
                ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.ToList().ForEach(x =>
                {
                    // Any property change on a line, not only the quantity, triggers a full
                    // recompute of totals and supplier costs.
                    x.PropertyChanged += X_PropertyChanged;
                });
                this.MarketPlaceItemMappedText = ((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceItemMappedText;
                // This runs before the supplier columns are rebuilt further down. On the first
                // selection the lines have no Columns yet, so only the totals are computed here.
                // Cell costs then come from SetColumnList after the quote quantities are updated.
                QuantityRequiredChanged();
                // The base OnSelected is reached only when there is at least one order line.
                base.OnSelected();
            }

            // Same marketplace condition as in QuantityRequiredChanged, minus the Columns check,
            // because here the columns are about to be created.
            if (this.SharedData != null && ((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceSuppliers != null && ((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceSuppliers.Any() && ((CreateRequisitionRequestWrapper)this.SharedData).HasMarketPlaceSuppliers && ((CreateRequisitionRequestWrapper)this.SharedData).HasAnyMarketPlaceOffersAvailableOnSelectedPort)
            {
                Set(() => ShowEstimatedCostValueColumn, ref _showEstimatedCostValueColumn, false);
                // Quote quantities and supplier totals are updated before the columns are built,
                // so the footers and cells built by SetColumnList use the current line quantities.
                UpdateMarketPlaceSupplierProductQuoteQuantity(((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceSuppliers.ToList());
                SetColumnList(((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceSuppliers.ToList());
            }
            else
            {
                // Without marketplace offers the supplier columns are dropped and the plain
                // estimated cost column is shown instead.
                MarketPlaceSupplierColumns = null;
                Set(() => ShowEstimatedCostValueColumn, ref _showEstimatedCostValueColumn, true);
            }
        }

        /// <summary>
        /// Handler attached to every order line in OnSelected. It ignores which property changed.
        /// </summary>
        private void X_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            QuantityRequiredChanged();
        }

        /// <summary>
        /// Builds the supplier header columns, then gives every order line a fresh row of cells in
        /// the same order. The result does nothing when the supplier list is null or empty.
        /// </summary>
        private void SetColumnList(List<BelvitoSupplierDetailViewModel> marketPlaceSuppliers)
        {
            if (marketPlaceSuppliers != null && marketPlaceSuppliers.Any())
            {
                var columnList = new SpecialisedObservableCollection<SupplierGenericColumn>(this.NavigationContext);

                marketPlaceSuppliers
                    .ForEach(supplier =>
                    {
                        // Identifier and SupplierId both take the supplier id. For example, a
                        // supplier "Acme" priced in EUR gets the header "Acme (EUR)".
                        var column = new SupplierGenericColumn(this.NavigationContext)
                        {
                            Identifier = supplier.SupplierId,
                            SupplierId = supplier.SupplierId,
                            Header = string.Concat(supplier.SupplierName, " (", supplier.SupplierCurrency, ")"),
                            SupplierName = supplier.SupplierName,
                            HeaderTextWrapping = System.Windows.TextWrapping.Wrap,
                            HeaderCellStyle = supplier.PreferredSupplier ? "PreferredSupplierHeaderCellStyle" : null,
                            IsPreferredSupplier = supplier.PreferredSupplier,
                            HeaderGroupName = "Suppliers",
                            HeaderGroupText = ((CreateRequisitionRequestWrapper)this.SharedData).HasMarketPlaceSuppliers ? "MARKET PLACE SUPPLIERS" : ((CreateRequisitionRequestWrapper)this.SharedData).HasCatalogSuppliers ? "CATALOG SUPPLIERS" : "SUPPLIERS",
                            HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap,
                            FooterValue = Convert.ToString(supplier.ProductQuotes != null && supplier.ProductQuotes.Any() ? supplier.ProductQuotes.Sum(x => x.SupplierLocalSubTotal) :
                            0),
                            FooterStyle = "GridViewDynamicColumnFooterStyle",
                            TextAlignment = System.Windows.TextAlignment.Right,
                            ContentTemplate = "SupplierCellTemplate",
                            MinWidth = 105,
                            MaxWidth = 140
                        };
                        columnList.Add(column);
                    });


                // The old collection has Cleanup called and is released before the new one is
                // assigned.
                if (MarketPlaceSupplierColumns != null)
                {
                    MarketPlaceSupplierColumns.Cleanup();
                    MarketPlaceSupplierColumns = null;
                }

                MarketPlaceSupplierColumns = columnList;

                if (this.SharedData != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Any() && MarketPlaceSupplierColumns != null)
                {
                    ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.ToList().ForEach(part =>
                    {
                        // Each line gets a new Columns row, so cells from an earlier build are
                        // replaced rather than merged.
                        part.Columns = new SpecialisedObservableCollection<SupplierGenericColumn>(this.NavigationContext);
                        this.MarketPlaceSupplierColumns.ToList().ForEach(parameter =>
                        {
                            // A cell is added for every header column even when no quote matches,
                            // which keeps positions aligned with the headers. An unmatched cell
                            // keeps its default cost and SupplierId.
                            var column = new SupplierGenericColumn(this.NavigationContext);

                            var supplier = marketPlaceSuppliers.FirstOrDefault(x => x.SupplierId == parameter.SupplierId);
                            if (supplier != null && supplier.ProductQuotes != null && supplier.ProductQuotes.Any())
                            {
                                // A quote matches a line by vessel inventory id or by catalog item
                                // id. Blank ids are skipped so two empty ids never match, and the
                                // first matching quote wins.
                                var quote = supplier.ProductQuotes.FirstOrDefault(x => (!string.IsNullOrWhiteSpace(part.VesselInventoryId) && x.VivId == part.VesselInventoryId) || (!string.IsNullOrWhiteSpace(part.CidId) && x.CatalogItemId == part.CidId));
                                if (quote != null)
                                {
                                    column.SupplierCost = quote.SupplierLocalSubTotal;
                                    column.SupplierId = supplier.SupplierId;
                                }
                            }
                                    part.Columns.Add(column);
                        });
                    });
                }
            }
        }

        /// <summary>
        /// Reprices existing cells and footers after a line change. Quantities are pushed into the
        /// quotes and the supplier totals recalculated first, then the subtotals are read back.
        /// </summary>
        private void UpdateSupplierCost(List<BelvitoSupplierDetailViewModel> marketPlaceSuppliers)
        {
            if (this.SharedData == null ||
                   ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines == null ||
                   !((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Any())
            {
                return;
            }

            // Must come before the loops below, which read SupplierLocalSubTotal after the
            // recalculation calls have run.
            this.UpdateMarketPlaceSupplierProductQuoteQuantity(marketPlaceSuppliers);

            var req = (CreateRequisitionRequestWrapper)this.SharedData;
            foreach (var part in req.OrderLines)
            {
                // Each cell finds its supplier through its own SupplierId, so only cells that had
                // a matching quote when built are updated here.
                foreach (var column in part.Columns)
                {
                    var supplier = marketPlaceSuppliers.FirstOrDefault(x => x.SupplierId == column.SupplierId);
                    if (supplier != null && supplier.ProductQuotes != null)
                    {
                        var quote = supplier.ProductQuotes.FirstOrDefault(x => (!string.IsNullOrWhiteSpace(part.VesselInventoryId) && x.VivId == part.VesselInventoryId) || (!string.IsNullOrWhiteSpace(part.CidId) && x.CatalogItemId == part.CidId));
                        if (quote != null)
                        {
                            // When no quote matches, the cell keeps its previous cost.
                            column.SupplierCost = quote.SupplierLocalSubTotal;
                        }
                    }
                }
            }

            // Footers are recomputed from the full quote list of each supplier, as in
            // SetColumnList.
            if (this.MarketPlaceSupplierColumns != null && this.MarketPlaceSupplierColumns.Any())
            {
                foreach (var column in this.MarketPlaceSupplierColumns)
                {
                    var supplier = marketPlaceSuppliers.FirstOrDefault(x => x.SupplierId == column.SupplierId);
                    if (supplier != null)
                    {
                        column.FooterValue = Convert.ToString(
                            supplier.ProductQuotes != null && supplier.ProductQuotes.Any() ?
                            supplier.ProductQuotes.Sum(x => x.SupplierLocalSubTotal) : 0);
                    }
                }
            }
        }

        /// <summary>
        /// Copies each matched line's QuantityRequired into the quote's OrderLineQuantity, then
        /// asks each supplier to recalculate its base and total cost.
        /// </summary>
        private void UpdateMarketPlaceSupplierProductQuoteQuantity(List<BelvitoSupplierDetailViewModel> SupplierDetails)
        { 
            var req = (CreateRequisitionRequestWrapper)this.SharedData;
            // The cast yields null when SharedData is null, which ends the method early along with
            // missing lines or suppliers.
            if (req == null || req.OrderLines == null || SupplierDetails == null)
                return;

            foreach (var supplierDetails in SupplierDetails)
            {
                // Suppliers without quotes are skipped entirely, including their cost
                // recalculation.
                if (supplierDetails.ProductQuotes == null)
                {
                    continue;
                }

                foreach (var quote in supplierDetails.ProductQuotes)
                {
                    // Same id matching as the cell lookup, seen from the quote's side. The first
                    // matching line supplies the quantity, and quotes with no matching line keep
                    // their earlier OrderLineQuantity.
                    var part = req.OrderLines.FirstOrDefault(x => (!string.IsNullOrWhiteSpace(x.VesselInventoryId) && x.VesselInventoryId == quote.VivId) || (!string.IsNullOrWhiteSpace(x.CidId) && x.CidId == quote.CatalogItemId));
                    if (part != null)
                    {
                        quote.OrderLineQuantity = part.QuantityRequired;
                    }
                }

                // Base total is calculated before total cost, in that order, once per supplier
                // after all its quotes are updated.
                supplierDetails.CalculateBaseTotalCost();
                supplierDetails.CalculateTotalCost();
            }
        }

        /// <summary>
        /// Releases the supplier header columns through the field, without raising property change,
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_marketPlaceSupplierColumns != null)
            {
                _marketPlaceSupplierColumns.Cleanup();
                _marketPlaceSupplierColumns = null;
            }
            base.Cleanup();
        }
    }
}
