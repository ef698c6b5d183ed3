/*
 * Drives the supplier-details step of the requisition wizard: it turns marketplace supplier
 * records into view models, builds one price quote per order line for each supplier, and ranks the
 * suppliers by total cost. SetSuppliers is the entry point; it hands off to SetProductQuote, which
 * builds the quotes, computes totals, sorts the suppliers, restores any preferred supplier held in
 * the shared requisition and flags the lowest prices. Visibility toggles on each supplier feed
 * back through SupplierQuoteOnVisiblityChanged to keep the counters and the select-all box in
 * step. Only one supplier may stay preferred, which OnPreferredSupplierChanged enforces. GoNext
 * copies the suppliers, their quotes and the preferred supplier's subtotals back into the shared
 * CreateRequisitionRequestWrapper.
 */
using GalaSoft.MvvmLight.Command;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    public class AddSupplierDetailsViewModel : WizardStepViewModel
    {
        #region Private properties
        /// <summary>
        /// Order lines used by CalculateMinPriceForitem; that method does nothing while this list
        /// is null or empty.
        /// </summary>
        private List<VesselInventoryResponseWrapper> _localPartList;

        /// <summary>
        /// Keeps the raw supplier list last passed to SetSuppliers; a null list leaves
        /// SupplierDetails as it was.
        /// </summary>
        private List<BelvitoSupplierDetail> _marketPlaceSuppliers;

        private PartDetailViewModel _partDetail;

        private SpecialisedObservableCollection<BelvitoSupplierDetailViewModel> _supplierDetails;

        private BelvitoSupplierDetailViewModel _selectedSupplier;

        /// <summary>
        /// Backs IsSelectAll and is sometimes written directly, bypassing the setter, so that
        /// recomputing the box does not change any supplier's visibility.
        /// </summary>
        private bool _isSelectAll = false;

        private int _totalSuppliers;

        private int _visibleSuppliers;

        private RelayCommand<string> _getVesselPartDetailCommand;
        #endregion

        #region Getter Setter
        public PartDetailViewModel PartDetail
        {
            get => _partDetail;
            set
            {
                Set(() => PartDetail, ref _partDetail, value);
            }
        }

        public SpecialisedObservableCollection<BelvitoSupplierDetailViewModel> SupplierDetails
        {
            get => _supplierDetails;
            set
            {
                Set(() => SupplierDetails, ref _supplierDetails, value);
            }
        }

        public BelvitoSupplierDetailViewModel SelectedSupplier
        {
            get => _selectedSupplier;
            set
            {
                Set(() => SelectedSupplier, ref _selectedSupplier, value);
            }
        }

        public bool IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                // Set returns true only when the value really changes, so SelectAllAction runs
                // only on a real toggle and not when the same value is assigned again.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        public int TotalSuppliers
        {
            get => _totalSuppliers;
            set
            {
                Set(() => TotalSuppliers, ref _totalSuppliers, value);
            }
        }

        public int VisibleSuppliers
        {
            get => _visibleSuppliers;
            set
            {
                Set(() => VisibleSuppliers, ref _visibleSuppliers, value);
            }
        }

        /// <summary>
        /// Reads the order type on each access, so SharedData must already be a
        /// CreateRequisitionRequestWrapper when the view binds to this label.
        /// </summary>
        public string SparePartTypeLabel => ((CreateRequisitionRequestWrapper)SharedData).OrderType == PurchaseOrderType.Consumable ? "Consumable Quality" : "Spare Part Type";

        /// <summary>
        /// Recomputed on every read: always 30 days after the current local time, not a fixed date.
        /// </summary>
        public DateTime SupplierOrderValidTillDate => DateTime.Now.AddDays(30);

        public RelayCommand<string> GetVesselPartDetailCommand =>
            _getVesselPartDetailCommand ?? (_getVesselPartDetailCommand = new RelayCommand<string>(GetVesselPartDetail));
        #endregion

        #region COnstructor
        public AddSupplierDetailsViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateRequisitionRequestWrapper sharedObject, int index)
            : base(context, "Supplier Details", raiseCommandChangesAction, sharedObject, index)
        {
            // Set again after the base constructor so the property holds the typed wrapper passed
            // in.
            SharedData = sharedObject;
        }

        /// <summary>
        /// Parameterless constructor for the designer; it uses a design navigation context, no
        /// shared data and step index 3.
        /// </summary>
        public AddSupplierDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Supplier Details", null, null, 3)
        {
            if (IsInDesignMode)
            {
                GetDummyDataForSupplierDetail();
            }
        }
        #endregion

        #region Set Data for Suppliers
        /// <summary>
        /// Sets the suppliers.
        /// </summary>
        /// <param name="marketPlaceSupplierList">The market place supplier list.</param>
        public void SetSuppliers(List<BelvitoSupplierDetail> marketPlaceSupplierList)
        {
            // Stored before the null check, so passing null still replaces the saved list.
            _marketPlaceSuppliers = marketPlaceSupplierList;
            if (_marketPlaceSuppliers != null)
            {
                // Wraps each marketplace record in its own view model and hands the collection to
                // SetProductQuote, which sets SupplierDetails.
                var suppliers = new SpecialisedObservableCollection<BelvitoSupplierDetailViewModel>(NavigationContext, _marketPlaceSuppliers.Select(x => new BelvitoSupplierDetailViewModel(x, NavigationContext)));
                SetProductQuote(suppliers);
            }

            // Auto-prefers the only supplier when exactly one remains, a catalog is available and
            // the requisition has no preferred supplier yet. For example, a single supplier gets
            // PreferredSupplier true with reason "Marketplace Supplier"; two suppliers get
            // neither.
            if (SupplierDetails != null && SupplierDetails.Count() == 1 && this.SharedData != null && ((CreateRequisitionRequestWrapper)SharedData).IsBelvitoCatalogAvailable && ((CreateRequisitionRequestWrapper)SharedData).PrefferedSupplier == null)
            {
                var item = SupplierDetails.FirstOrDefault();
                if (item != null)
                {
                    item.PreferredSupplier = true;
                    item.PreferredSupplierReason = "Marketplace Supplier";
                }
            }
        }

        /// <summary>
        /// Called when belvito supplier detail preferred supplier has changed.
        /// </summary>
        /// <param name="supplier">The supplier.</param>
        private void OnPreferredSupplierChanged(BelvitoSupplierDetailViewModel supplier)
        {
            // Keeps at most one preferred supplier: every other supplier, matched by SupplierId,
            // loses its flag and reason. The supplier passed in is not touched, and a supplier
            // sharing its id also keeps its flag.
            if (SupplierDetails != null && SupplierDetails.Any())
            {
                SupplierDetails.ToList().ForEach(x =>
                    {
                        if (x.SupplierId != supplier.SupplierId)
                        {
                            if (x.PreferredSupplier)
                            {
                                x.PreferredSupplier = false;
                                x.PreferredSupplierReason = null;
                            }
                        }
                    });
            }
        }

        /// <summary>
        /// Sets the product quote.
        /// </summary>
        /// <param name="belvitoSupplierDetails">The belvito supplier details.</param>
        private void SetProductQuote(SpecialisedObservableCollection<BelvitoSupplierDetailViewModel> belvitoSupplierDetails)
        {
            // Order lines of the requisition; each line produces one quote per supplier below.
            var orderLines = ((CreateRequisitionRequestWrapper)SharedData).OrderLines;
            if (belvitoSupplierDetails != null && belvitoSupplierDetails.Any())
            {
                foreach (var item in belvitoSupplierDetails)
                {
                    // A supplier without SupplierProductQuote data, or a requisition without order
                    // lines, gets no new quote list and is still counted and sorted below.
                    if (item.Entity.SupplierProductQuote != null && orderLines != null)
                    {
                        // Quotes are rebuilt in order-line order, so a supplier ends up with
                        // exactly as many quotes as there are order lines, including lines it
                        // never priced.
                        item.ProductQuotes = new SpecialisedObservableCollection<BelvitoProductSupplierQuoteViewModel>(NavigationContext);

                        foreach (var part in orderLines)
                        {
                            BelvitoProductSupplierQuote prd = null;
                            var supplierQuote = new BelvitoProductSupplierQuoteViewModel(NavigationContext)
                            {
                                VivId = part.VesselInventoryId,
                                OrderLineQuantity = part.QuantityRequired,
                                SequenceNumber = part.OrderLineNumber
                            };

                            // With a catalog id set, the product is looked up by InternalRefNo
                            // compared as text; otherwise CatalogItemSourceId is converted to int.
                            // Convert.ToInt32 yields 0 for a null string and throws
                            // FormatException for non-numeric text.
                            if (!string.IsNullOrWhiteSpace(((CreateRequisitionRequestWrapper)SharedData).CatalogId))
                            {
                                supplierQuote.CatalogItemId = part.CidId;
                                supplierQuote.BelvitoProductId = Convert.ToInt32(part.InternalRefNo);
                                prd = item.Entity.SupplierProductQuote.FirstOrDefault(x => x.BelvitoProductId.ToString() == part.InternalRefNo);
                            }
                            else
                            {
                                supplierQuote.BelvitoProductId = Convert.ToInt32(part.CatalogItemSourceId);
                                prd = item.Entity.SupplierProductQuote.FirstOrDefault(x =>
                                    x.BelvitoProductId == Convert.ToInt32(part.CatalogItemSourceId));
                            }

                            // When the supplier has no matching product, the quote keeps its
                            // default costs, which the supplier view model's not-quoted counters
                            // work from.
                            if (prd != null)
                            {
                                supplierQuote.BaseCurrencyUnitCost = prd.BaseCurrencyUnitCost;
                                supplierQuote.SupplierLocalCurrencyUnitCost = prd.SupplierLocalCurrencyUnitCost;
                            }

                            RaisePropertyChanged(() => supplierQuote.HasQuoted);
                            item.ProductQuotes.Add(supplierQuote);
                        }
                    }

                    // Subscribes before totals are computed so later visibility toggles on this
                    // supplier update the counters through SupplierQuoteOnVisiblityChanged.
                    item.VisibilityChanged += SupplierQuoteOnVisiblityChanged;

                    if (item.ProductQuotes != null)
                    {
                        item.ProductQuotes.OrderBy(x => x.SequenceNumber).ToList();
                    }

                    // Not-quoted flags and totals are computed here because the sort below orders
                    // by TotalCost.
                    item.SetIsItemsNotQuoted();
                    item.SetNotQuotedItemsCount();
                    item.CalculateBaseTotalCost();
                    item.CalculateTotalCost();
                }

                // Suppliers are ranked by local total, ties by name; totals of 500 and 300 put the
                // 300 supplier first, and two at 300 are ordered alphabetically.
                SupplierDetails = new SpecialisedObservableCollection<BelvitoSupplierDetailViewModel>(NavigationContext, belvitoSupplierDetails.OrderBy(x => x.TotalCost).ThenBy(y => y.SupplierName));
                if (SupplierDetails != null && SupplierDetails.Any())
                {
                    // Restores the preferred flag and reason saved in the shared requisition, for
                    // example when the wizard returns to this step, matching the supplier by
                    // SupplierId.
                    if (((CreateRequisitionRequestWrapper)SharedData).PrefferedSupplier != null)
                    {
                        var item = SupplierDetails.FirstOrDefault(x => x.SupplierId == ((CreateRequisitionRequestWrapper)SharedData).PrefferedSupplier.SupplierId);
                        if (item != null)
                        {
                            item.PreferredSupplier = ((CreateRequisitionRequestWrapper)SharedData).PrefferedSupplier.PreferredSupplier;
                            item.PreferredSupplierReason = ((CreateRequisitionRequestWrapper)SharedData).PrefferedSupplier.PreferredSupplierReason;
                        }
                    }

                    SupplierDetails.ToList().ForEach(x =>
                        {
                            // Assigned rather than added, so each supplier calls this view model
                            // once when its preferred flag changes.
                            x.PreferredSupplierChanged = OnPreferredSupplierChanged;
                            x.SetStartMarkDirty();
                        });

                    TotalSuppliers = SupplierDetails.Count;
                    VisibleSuppliers = SupplierDetails.Count(x => x.IsVisible);
                    // Written to the field so the setter does not show or hide suppliers; the
                    // change is then raised by hand. The box is checked only when no supplier is
                    // hidden.
                    _isSelectAll = !SupplierDetails.Any(x => !x.IsVisible);
                    RaisePropertyChanged(() => IsSelectAll);
                    // Lowest-price flags are computed after visibility is known, since the
                    // supplier minimum only considers visible suppliers.
                    CalculateMinPriceForSupplier();
                    CalculateMinPriceForitem();
                }
            }
        }

        /// <summary>
        /// Gets the vessel part detail.
        /// </summary>
        /// <param name="vesselPartId">The vessel part identifier.</param>
        private void GetVesselPartDetail(string vesselPartId)
        {
            // Blank or whitespace ids are ignored; otherwise the lookup runs without being
            // awaited, so the command returns at once.
            if (!string.IsNullOrWhiteSpace(vesselPartId))
            {
                var task = GetVesselPartDetailAsync(vesselPartId);
            }
        }

        /// <summary>
        /// Gets the vessel part detail asynchronous task.
        /// </summary>
        /// <param name="vesselPartId">The vessel part identifier.</param>
        /// <returns></returns>
        private async Task GetVesselPartDetailAsync(string vesselPartId)
        {
            // The busy indicator is added before the call and removed in finally, so it is cleared
            // even when the request is cancelled or throws.
            AddIsBusy();
            // The current token is released and a new one created, so each lookup runs under its
            // own token.
            this.ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            EvraTo.DataServices.Shared.Contracts.Purchasing.PartDetail partdetails = null;
            try
            {
                partdetails = await VMService.DataService.PurchasingDataserviceAPI.GetVesselPartDetail(
                        new Framework.Common.Model.Purchasing.GetVesselPartDetailRequest
                        {
                            VesselPartId = vesselPartId
                        },
                        cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (partdetails != null)
            {
                // The barcode text is "SPK" followed by the part id, so part "12345" gives
                // "SPK12345" and a null id gives "SPK".
                PartDetail = new EvraTo.Framework.Common.Module.ViewModelBase.PartDetailViewModel(partdetails, NavigationContext)
                {
                    BarcodeText = "SPK" + (partdetails?.VesselPartId ?? string.Empty)
                };
            }
            else
            {
                partdetails = new DataServices.Shared.Contracts.Purchasing.PartDetail();
            }
        }
        #endregion

        #region Dummy Data
        /// <summary>
        /// Gets the dummy data for supplier detail.
        /// </summary>
        private void GetDummyDataForSupplierDetail()
        {
            // Design-time sample: two suppliers, the second quoting two lines, so the designer
            // shows totals, counters and the lowest-price flag.
            var list = new List<BelvitoSupplierDetailViewModel>()
            {
                new BelvitoSupplierDetailViewModel{
                    SupplierName = "HARBOUR PROVISIONS LTD.",
                    SupplierCurrency = "USD",
                    ProductQuotes = new SpecialisedObservableCollection<BelvitoProductSupplierQuoteViewModel>(NavigationContext, new List<BelvitoProductSupplierQuoteViewModel>
                    {
                        new BelvitoProductSupplierQuoteViewModel()
                        {
                            VivId = "ADRA00007546",
                            SequenceNumber = 2,
                            BaseCurrencyUnitCost = 1200,
                            SupplierLocalCurrencyUnitCost = 1000,
                            OrderLineQuantity = 4,
                        },
                    })
                },
                new BelvitoSupplierDetailViewModel{SupplierName = "Northwind Chandlers Ltd.",
                    SupplierCurrency = "EUR",
                    ProductQuotes = new SpecialisedObservableCollection<BelvitoProductSupplierQuoteViewModel>(NavigationContext, new List<BelvitoProductSupplierQuoteViewModel>
                    {
                        new BelvitoProductSupplierQuoteViewModel()
                        {
                            VivId = "ADRA00007546",
                            SequenceNumber = 2,
                            BaseCurrencyUnitCost = 1200,
                            SupplierLocalCurrencyUnitCost = 1000,
                            OrderLineQuantity = 1,
                        },
                        new BelvitoProductSupplierQuoteViewModel()
                        {
                            VivId = "ADRA00012276",
                            SequenceNumber = 1,
                            BaseCurrencyUnitCost = 100,
                            SupplierLocalCurrencyUnitCost = 200,
                            OrderLineQuantity = 4,
                        },
                    })
                }
            };

            // Runs the same per-supplier steps as SetProductQuote, minus quote building,
            // preferred-supplier handling and the per-item minimum.
            SupplierDetails = new SpecialisedObservableCollection<BelvitoSupplierDetailViewModel>(NavigationContext, list);
            foreach (var supplier in SupplierDetails)
            {
                supplier.VisibilityChanged += SupplierQuoteOnVisiblityChanged;
                if (supplier.ProductQuotes != null)
                {
                    supplier.ProductQuotes.OrderBy(x => x.SequenceNumber).ToList();
                }

                supplier.SetIsItemsNotQuoted();
                supplier.SetNotQuotedItemsCount();
                supplier.CalculateBaseTotalCost();
                supplier.CalculateTotalCost();
            }

            TotalSuppliers = SupplierDetails.Count;
            VisibleSuppliers = SupplierDetails.Count(x => x.IsVisible);
            // Field write again avoids the setter's show-or-hide action.
            _isSelectAll = !SupplierDetails.Any(x => !x.IsVisible);
            RaisePropertyChanged(() => IsSelectAll);
            CalculateMinPriceForSupplier();
        }
        #endregion

        #region MinimumPrice Calculation
        /// <summary>
        /// Calculates the minimum price for each of the supplier.
        /// </summary>
        private void CalculateMinPriceForSupplier()
        {
            if (SupplierDetails != null && SupplierDetails.Any())
            {
                // Only visible suppliers with a positive total compete, so a supplier with no
                // priced items (total 0) cannot win.
                var suppliers = SupplierDetails.Where(x => x.IsVisible && x.BaseTotalCost > 0);
                if (suppliers != null && suppliers.Any())
                {
                    decimal? minCost = suppliers.Select(x => (decimal?)x.BaseTotalCost).Min();
                    foreach (var supplier in SupplierDetails)
                    {
                        // The flag is set on every supplier, hidden ones included: with visible
                        // totals 400 and 250, any supplier at 250 is marked, even a hidden one.
                        supplier.IsLowestPrice = minCost.HasValue && supplier.BaseTotalCost == minCost;
                    }
                }
            }
        }

        /// <summary>
        /// Calculates the minimum price for the item.
        /// </summary>
        private void CalculateMinPriceForitem()
        {
            // Compares suppliers line by line: for each order line it collects the matching quote
            // from every supplier and marks the cheapest.
            if (_localPartList != null && _localPartList.Any() && SupplierDetails != null && SupplierDetails.Any())
            {
                foreach (var orderLine in _localPartList)
                {
                    var filteredQuotes = new SpecialisedObservableCollection<BelvitoProductSupplierQuoteViewModel>();

                    foreach (var supplier in SupplierDetails)
                    {
                        if (supplier?.ProductQuotes != null && supplier.ProductQuotes.Any())
                        {
                            // Matching uses the product id as text against CatalogItemSourceId;
                            // only a supplier's first matching quote is taken.
                            var suplierQuote = supplier.ProductQuotes.Where(x => x != null && orderLine != null && x.BelvitoProductId.ToString() == orderLine.CatalogItemSourceId).FirstOrDefault();
                            if (suplierQuote != null)
                            {
                                filteredQuotes.Add(suplierQuote);
                            }
                        }
                    }

                    if (filteredQuotes != null && filteredQuotes.Any())
                    {
                        // Zero subtotals are left out of the minimum; if every subtotal is 0,
                        // minCost is null and no quote is marked. Subtotals 0, 80 and 120 make 80
                        // the lowest.
                        decimal? minCost = filteredQuotes.Where(x => x.BaseSubTotal > 0).Select(x => (decimal?)x.BaseSubTotal).Min();
                        foreach (var quote in filteredQuotes)
                        {
                            quote.IsLowestPrice = quote.BaseSubTotal == minCost && minCost.HasValue;
                        }
                    }
                }
            }
        }
        #endregion

        #region Visibility
        /// <summary>
        /// Selects all action.
        /// </summary>
        private void SelectAllAction()
        {
            // Checking the box shows every supplier and unchecking it hides all; an empty or null
            // list does nothing.
            if (SupplierDetails != null && SupplierDetails.Any())
            {
                if (IsSelectAll)
                {
                    SupplierDetails.ToList().ForEach(x => x.IsVisible = true);
                    // Assigning the same value makes Set return false, so this does not run
                    // SelectAllAction again.
                    IsSelectAll = true;
                }
                else
                {
                    SupplierDetails.ToList().ForEach(x => x.IsVisible = false);
                }
            }
        }

        /// <summary>
        /// Suppliers the quote on visiblity changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgument">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void SupplierQuoteOnVisiblityChanged(object sender, EventArgs eventArgument)
        {
            // Recounts visible suppliers after any toggle and checks the box only when none are
            // hidden.
            VisibleSuppliers = SupplierDetails.Count(Filter);
            _isSelectAll = !SupplierDetails.Where(x => !x.IsVisible).Any();
            RaisePropertyChanged(() => IsSelectAll);
            // A selected supplier that becomes hidden is deselected so the view does not keep
            // showing a hidden supplier's details.
            if (SelectedSupplier != null && !SelectedSupplier.IsVisible)
            {
                SelectedSupplier = null;
            }
        }

        /// <summary>
        /// Filters the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        private bool Filter(BelvitoSupplierDetailViewModel item)
        {
            // Null entries count as not visible.
            return item != null && item.IsVisible;
        }
        #endregion

        #region Wizard
        /// <summary>
        /// Writes the quotes back into the requisition. Only the local unit cost and the ids are
        /// copied per quote, and the base costs are not. A supplier without ProductQuotes is
        /// written back with no quote list.
        /// </summary>
        public override void GoNext()
        {
            // With no suppliers the requisition's supplier list and preferred supplier are left as
            // they were, though MarketPlaceSuppliers is still written at the end.
            if (SupplierDetails != null && SupplierDetails.Any())
            {
                ((CreateRequisitionRequestWrapper)SharedData).Entity.BelvitoSuppliers = SupplierDetails.Select(x => new BelvitoSupplierDetail
                {
                    SupplierId = x.SupplierId,
                    BelvitoMerchantId = x.BelvitoMerchantId,
                    SupplierCurrency = x.SupplierCurrency,
                    IsCompleteQuote = x.IsCompleteQuote,
                    SupplierLocalCurrencyTotalCost = x.TotalCost,
                    SparePartTypeId = x.SparePartTypeId,
                    ExWorksCountryCode = x.ExWorksCountryCode,
                    IsHazardous = x.IsHazardous,
                    LeadTime = x.LeadTime,
                    PortId = x.PortId,
                    PreferredSupplier = x.PreferredSupplier,
                    PreferredSupplierReason = x.PreferredSupplierReason,
                    SupplierProductQuote = x.ProductQuotes?.Select(y => new BelvitoProductSupplierQuote
                    {
                        VivId = y.VivId,
                        BelvitoProductId = y.BelvitoProductId,
                        SupplierLocalCurrencyUnitCost = y.SupplierLocalCurrencyUnitCost,
                        CatalogItemId = y.CatalogItemId,
                    }).ToList()
                }).ToList();
                // Only the first preferred supplier is kept; OnPreferredSupplierChanged normally
                // leaves at most one.
                var preferredSupplier = SupplierDetails.FirstOrDefault(x => x.PreferredSupplier);
                if (preferredSupplier != null)
                {
                    ((CreateRequisitionRequestWrapper)SharedData).PrefferedSupplier = preferredSupplier;

                    ((CreateRequisitionRequestWrapper)SharedData).OrderLines.ToList().ForEach(x =>
                    {
                        BelvitoProductSupplierQuoteViewModel quote = null;
                        // Each order line is matched to a quote by vessel inventory id first, then
                        // catalog item id, then InternalRefNo against the product id as text; the
                        // first non-blank key decides.
                        if (!string.IsNullOrWhiteSpace(x.VesselInventoryId))
                        {
                            quote = preferredSupplier.ProductQuotes?.FirstOrDefault(y => x.VesselInventoryId == y.VivId);
                        }
                        else if (!string.IsNullOrWhiteSpace(x.CidId))
                        {
                            quote = preferredSupplier.ProductQuotes?.FirstOrDefault(y => x.CidId == y.CatalogItemId);
                        }
                        else if (!string.IsNullOrWhiteSpace(x.InternalRefNo))
                        {
                            quote = preferredSupplier.ProductQuotes?.FirstOrDefault(y => x.InternalRefNo == y.BelvitoProductId.ToString());
                        }

                        // Order lines without a matching quote keep their previous
                        // SupplierBaseCost.
                        if (quote != null)
                        {
                            x.SupplierBaseCost = quote.BaseSubTotal;
                        }
                    });
                }
                else
                {
                    ((CreateRequisitionRequestWrapper)SharedData).PrefferedSupplier = null;
                }
            }

            ((CreateRequisitionRequestWrapper)SharedData).MarketPlaceSuppliers = SupplierDetails;
        }

        #endregion

        #region Disposable
        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Children are cleaned up and cleared before base.Cleanup, so the bound properties are
            // released first.
            if (PartDetail != null)
            {
                PartDetail.Cleanup();
                PartDetail = null;
            }

            if (SupplierDetails != null)
            {
                SupplierDetails.Cleanup();
                SupplierDetails = null;
            }

            if (SelectedSupplier != null)
            {
                SelectedSupplier.Cleanup();
                SelectedSupplier = null;
            }

            base.Cleanup();
        }
        #endregion
        /// <summary>
        /// Returns false when any supplier is preferred without a non-blank reason, and true
        /// otherwise, including when the list is empty; SupplierDetails must be set before calling.
        /// </summary>
        public bool CheckPreferredSupplier()
        {
            if(SupplierDetails.Any(x => x.PreferredSupplier && string.IsNullOrWhiteSpace(x.PreferredSupplierReason)))
            {
                return false;
            }
            return true;
        }
    }
}
