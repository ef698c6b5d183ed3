/*
 * Supplies the approved-supplier panel of a purchase order summary. RefreshAsync stores the order
 * status, loads supplier details from the purchasing data service, builds the title and then
 * raises change notifications for the computed properties. Those properties read Details on each
 * access and fall back to empty values while no details are loaded. AverageRating drives a
 * traffic-light colour, and its setter refreshes that colour whenever the value changes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class SummaryEntityPOSupplierWrapper : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Order status key set in RefreshAsync and compared against status keys in IsVisible.
        /// </summary>
        private string _statusId;
        private SummaryEntityPOSupplierViewModel _details;
        private string _title;
        private SupplierRatingBreakdown _ratingsBreakdown;
        private double _averageRating;

        #endregion Fields

        #region Properties

        #region Details
        public SummaryEntityPOSupplierViewModel Details
        {
            get
            {
                return _details;
            }
            set
            {
                Set(() => Details, ref _details, value);
            }
        }
        #endregion Details

        #region IsVisible

        public bool IsVisible
        {
            get
            {
                // False while no status is set. It is also false when the status is closed,
                // cancelled, rejected, delivered or partially delivered, and true for any other
                // status.
                return _statusId != null && (_statusId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed) && _statusId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled) && _statusId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected) && _statusId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Delivered) && _statusId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartialDelivered));
            }
        }

        #endregion IsVisible

        #region Title

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                // The setter raises no change notification, so RefreshAsync raises it for Title
                // explicitly.
                _title = value;
            }
        }
        #endregion Title

        #region Rating

        /// <summary>
        /// Returns 0 when details or company details are missing; otherwise the supplier rating
        /// cast to int.
        /// </summary>
        public int Rating => (Details != null && Details.CompanyDetails != null) ? (int)Details.CompanyDetails.SupplierRating : 0;

        #endregion Rating

        #region CompanyName

        public string CompanyName => Details != null && Details.CompanyDetails != null ? Details.CompanyDetails.CompanyName : "";

        #endregion CompanyName

        #region RatingsBreakdown

        public SupplierRatingBreakdown RatingsBreakdown
        {
            get { return _ratingsBreakdown; }
            set { Set(() => RatingsBreakdown, ref _ratingsBreakdown, value); }
        }

        #endregion RatingsBreakdown

        #region Address

        public string Address => Details != null && Details.CompanyDetails != null ? Details.CompanyDetails.Address : "";

        #endregion Address

        #region AverageRating

        public double AverageRating
        {
            get
            {
                return _averageRating;
            }
            set
            {
                // Set reports whether the value changed, so the dependent colour is re-announced
                // only on an actual change.
                var result = Set(() => AverageRating, ref _averageRating, value);
                if (result)
                {
                    RaisePropertyChanged(() => RatingWarningTypeColor);
                }
            }
        }
        #endregion  AverageRating

        #region RatingWarningTypeColor

        public KPI RatingWarningTypeColor
        {
            get
            {
                // Bands: 0 to 1 is Green (1 included), above 1 up to 2.5 is Amber (2.5 included),
                // above 2.5 up to 5 is Red. Anything else, such as -1, 6 or NaN, is Blue. Example:
                // 2.5 gives Amber and 2.6 gives Red.
                if (AverageRating >= 0 && AverageRating <= 1)
                    return KPI.Green;
                if (AverageRating > 1 && AverageRating <= 2.5)
                    return KPI.Amber;
                else if (AverageRating > 2.5 && AverageRating <= 5)
                    return KPI.Red;
                else
                    return KPI.Blue;
            }
        }

        #endregion RatingWarningTypeColor

        #endregion Properties

        #region Construct

        /// <summary>
        /// Initializes a new instance of the SummaryEntityPOSupplierWrapper class.
        /// </summary>
        public SummaryEntityPOSupplierWrapper(INavigationContext context) : base(context)
        {
        }

        #endregion Construct

        #region RefreshAsync

        public async Task RefreshAsync(string coyId, string orderNo, string eosId, CancellationToken token)
        {
            // The status is stored before the await, so IsVisible reflects it when raised below.
            _statusId = eosId;
            await GetSummaryEntityPoSupplierAsync(coyId, orderNo, token);
            // With a blank or missing reference, including when Details is null, the title is
            // "Approved Supplier". A reference "ABC" gives "Approved Supplier (Sup Ref: ABC)".
            Title = string.IsNullOrWhiteSpace(Details?.SupplierReference) ? "Approved Supplier" : string.Format("Approved Supplier (Sup Ref: {0})", Details.SupplierReference);
            // These properties are computed or have a silent setter, so they are re-announced here
            // after the load and the title assignment.
            RaisePropertyChanged(() => IsVisible);
            RaisePropertyChanged(() => Address);
            RaisePropertyChanged(() => Title);
            RaisePropertyChanged(() => CompanyName);
            RaisePropertyChanged(() => Rating);
        }

        #endregion RefreshAsync

        #region GetSummaryEntityPoSupplierAsync

        public async Task GetSummaryEntityPoSupplierAsync(string coyId, string orderNo, CancellationToken token)
        {
            SummaryEntityPOSupplier entity = null;

            // Busy is added before the call and removed in finally, so it is balanced whether the
            // call succeeds, is cancelled or throws.
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves entity null. Any other exception
                // propagates after the busy count is removed.
                entity = await VMService.DataService.PurchasingDataserviceAPI.GetSummaryEntityPoSupplier(new GetSummaryEntityPoSupplierRequest() {CoyId = coyId, OrderNo = orderNo}, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Without a result, Details keeps its earlier value rather than being cleared.
            if (entity != null)
            {
                Details = new SummaryEntityPOSupplierViewModel(entity, NavigationContext);
            }
        }

        #endregion GetSummaryEntityPoSupplierAsync

        #region Cleanup

        public override void Cleanup()
        {
            if (_details != null)
            {
                // The details view model is cleaned up before the reference is dropped; the
                // ratings breakdown is only dereferenced.
                _details.Cleanup();
                _details = null;
            }

            if (_ratingsBreakdown != null)
            {
                _ratingsBreakdown = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
