/*
 * Holds the state shared across the steps of a split-order wizard: the order, the chosen supplier
 * quotes, per-supplier order lines, conflicting lines, three supplier detail slots and the lowest
 * supplier. Choosing a split type sets two highlight flags so that price or delivery days is
 * emphasised. ReCalculateTotalCost rebuilds each supplier's base total from its line subtotals and
 * flags the cheapest. GetVesselHeaderDetail loads the vessel header for OrderDetails. The
 * validation hooks do nothing, and Cleanup cleans and releases every held view model.
 */
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SmartSplitOrderRequestViewModel : BaseViewModel, IWizardSharedData
    {

        #region Properies

        private OrderDetails _orderDetails;
        public OrderDetails OrderDetails
        {
            get { return _orderDetails; }
            set { Set(() => OrderDetails, ref _orderDetails, value); }
        }

        private SpecialisedObservableCollection<SupplierOrderDetailViewModel> _selectedSupplierQuotes;
        public SpecialisedObservableCollection<SupplierOrderDetailViewModel> SelectedSupplierQuotes
        {
            get { return _selectedSupplierQuotes; }
            set { Set(() => SelectedSupplierQuotes, ref _selectedSupplierQuotes, value); }
        }

        private SplitOrderType? _selectedSplitOrderType;
        public SplitOrderType? SelectedSplitOrderType
        {
            get { return _selectedSplitOrderType; }
            set
            {
                // The flags change only when Set reports a real change and the new value is
                // non-null. Setting null keeps the previous highlights, and any value other than
                // Price or DeliveryDays matches no case and leaves both flags as they were.
                if (Set(() => SelectedSplitOrderType, ref _selectedSplitOrderType, value) && value != null)
                {
                    switch (value)
                    {
                        case SplitOrderType.Price:
                            IsPriceHighlighted = true;
                            IsDeliveryDaysHighlighted = false;
                            break;
                        case SplitOrderType.DeliveryDays:
                            IsPriceHighlighted = false;
                            IsDeliveryDaysHighlighted = true;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Each entry pairs a SupplierDetails with its own line list; ReCalculateTotalCost reads
        /// both.
        /// </summary>
        private SpecialisedObservableCollection<SmartSplitOrderDetail> _orderList;
        public SpecialisedObservableCollection<SmartSplitOrderDetail> OrderList
        {
            get { return _orderList; }
            set { Set(() => OrderList, ref _orderList, value); }
        }

        private SmartSplitOrderLineCollectionViewModel _conflictOrderLines;
        public SmartSplitOrderLineCollectionViewModel ConflictOrderLines
        {
            get { return _conflictOrderLines; }
            set { Set(() => ConflictOrderLines, ref _conflictOrderLines, value); }
        }

        private SupplierOrderDetailViewModel _lowestSupplier;
        public SupplierOrderDetailViewModel LowestSupplier
        {
            get { return _lowestSupplier; }
            set { Set(() => LowestSupplier, ref _lowestSupplier, value); }
        }

        private SupplierOrderDetailViewModel _supplierDetail1;
        public SupplierOrderDetailViewModel SupplierDetail1
        {
            get { return _supplierDetail1; }
            set { Set(() => SupplierDetail1, ref _supplierDetail1, value); }
        }

        private SupplierOrderDetailViewModel _supplierDetail2;
        public SupplierOrderDetailViewModel SupplierDetail2
        {
            get { return _supplierDetail2; }
            set { Set(() => SupplierDetail2, ref _supplierDetail2, value); }
        }

        private SupplierOrderDetailViewModel _supplierDetail3;
        public SupplierOrderDetailViewModel SupplierDetail3
        {
            get { return _supplierDetail3; }
            set { Set(() => SupplierDetail3, ref _supplierDetail3, value); }
        }


        private bool _isPriceHighlighted;
        public bool IsPriceHighlighted
        {
            get { return _isPriceHighlighted; }
            set { Set(() => IsPriceHighlighted, ref _isPriceHighlighted, value); }
        }

        private bool _isDeliveryDaysHighlighted;
        public bool IsDeliveryDaysHighlighted
        {
            get { return _isDeliveryDaysHighlighted; }
            set { Set(() => IsDeliveryDaysHighlighted, ref _isDeliveryDaysHighlighted, value); }
        }

        private int _splitOrderCount;
        public int SplitOrderCount
        {
            get { return _splitOrderCount; }
            set { Set(() => SplitOrderCount, ref _splitOrderCount, value); }
        }

        private string _vesselCurrency;
        public string VesselCurrency
        {
            get { return _vesselCurrency; }
            set { Set(() => VesselCurrency, ref _vesselCurrency, value); }
        }

        private VesselPreviewViewModel _vesselHeaderDetail;
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        #endregion
        /// <summary>
        /// These are plain auto-properties, so assigning them raises no change notification, unlike
        /// the Set-backed properties above.
        /// </summary>
        public bool? IsProfit
        {
            get; set;

        }
        public decimal? TotalProfitLossAmount
        {
            get; set;
        }
        /// <summary>
        /// The context argument is ignored. Both constructors leave every collection null, so
        /// OrderList must be assigned before ReCalculateTotalCost and OrderDetails before
        /// GetVesselHeaderDetail.
        /// </summary>
        public SmartSplitOrderRequestViewModel(INavigationContext context)
        {
        }


        public SmartSplitOrderRequestViewModel()
        {

        }

        #region Interface Methods
        /// <summary>
        /// Required by IWizardSharedData; no per-step validation is added or removed here.
        /// </summary>
        public void AddValidation(int stepIndex)
        {
        }
        public void RemoveValidation(int stepIndex)
        {
        }

        #endregion
        /// <summary>
        /// Lines with a null SubTotal are skipped in each sum. Example: supplier A has lines of 100
        /// and 50, giving 150, and supplier B has lines of 120 and null, giving 120. minPrice is
        /// then 120, so only B is flagged lowest.
        /// </summary>
        public void ReCalculateTotalCost()
        {
            OrderList.ToList().ForEach(x => x.SupplierDetails.BaseTotalCost = x.OrderList.Where(y => y.SubTotal != null).Sum(c => c.SubTotal));
            // Totals of zero are excluded, so a supplier with no priced lines cannot become
            // lowest. Min over nullable values returns null when nothing remains, and then no
            // supplier is flagged.
            var minPrice = OrderList.ToList().Where(x => x.SupplierDetails.BaseTotalCost > 0).Select(y => y.SupplierDetails.BaseTotalCost).Min();
            // Each supplier is compared with the minimum on its own, so suppliers tied on the
            // lowest total are all flagged.
            OrderList.ToList().ForEach(x => x.SupplierDetails.IsLowestPrice = (minPrice != null && x.SupplierDetails.BaseTotalCost == minPrice));
        }

        public async Task GetVesselHeaderDetail()
        {
            VesselPreview vesselDetail = null;
            ReleaseCurrentCancelationToken();
            // Paired with RemoveIsBusy in the finally block, so the busy state is undone whether
            // the call succeeds, is cancelled or throws.
            AddIsBusy();
            try
            {
                // Reads VesselId and AccountingCompanyId straight from OrderDetails, so
                // OrderDetails must not be null here.
                vesselDetail = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new GetVesselHeaderDetailByVesAndCoyIdRequest()
                {
                    VesselId = OrderDetails.VesselId,
                    AccountingCompanyId = OrderDetails.AccountingCompanyId,
                }, CreateCurrentCancelationToken());

            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call or a null reply still assigns an empty header view model, so
            // VesselHeaderDetail is non-null after either outcome.
            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Each owned collection and view model is cleaned before its reference is dropped, so
        /// nothing it holds outlives this instance. The supplier slots and the vessel header are
        /// cleaned through BaseViewModel.
        /// </summary>
        public override void Cleanup()
        {

            if (OrderDetails != null)
            {
                OrderDetails = null;
            }

            if (SelectedSupplierQuotes != null)
            {
                SelectedSupplierQuotes.Cleanup();
                SelectedSupplierQuotes = null;
            }

            if (SelectedSplitOrderType != null)
            {
                SelectedSplitOrderType = null;
            }

            if (OrderList != null)
            {
                OrderList.Cleanup();
                OrderList = null;
            }

            if (ConflictOrderLines != null)
            {
                ConflictOrderLines.Cleanup();
                ConflictOrderLines = null;
            }

            if (LowestSupplier != null)
            {
                ((BaseViewModel)LowestSupplier).Cleanup();
                LowestSupplier = null;
            }

            if (SupplierDetail1 != null)
            {
                ((BaseViewModel)SupplierDetail1).Cleanup();
                SupplierDetail1 = null;
            }
            
            if (SupplierDetail2 != null)
            {
                ((BaseViewModel)SupplierDetail2).Cleanup();
                SupplierDetail2 = null;
            }


            if (SupplierDetail3 != null)
            {
                ((BaseViewModel)SupplierDetail3).Cleanup();
                SupplierDetail3 = null;
            }
            
            // The vessel header is cleared through its backing field, bypassing Set, so unlike the
            // other members no change notification is raised for it.
            if (_vesselHeaderDetail != null)
            {
                ((BaseViewModel)_vesselHeaderDetail).Cleanup();
                _vesselHeaderDetail = null;
            }

            base.Cleanup();
        }
    }
}
