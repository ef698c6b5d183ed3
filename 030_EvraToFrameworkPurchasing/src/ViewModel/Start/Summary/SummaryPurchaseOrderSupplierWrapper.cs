/*
 * Holds the supplier panel for one purchase order: company name, address, rating and a title that
 * depends on the order status. Refresh stores the status and fetches supplier details only when
 * the panel is visible. It wraps the result in Details and then raises change notifications for
 * the computed properties that read through it. AverageRating drives a colour band. Cleanup
 * releases Details and the ratings breakdown.
 */
using GalaSoft.MvvmLight;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryPurchaseOrderSupplierWrapper : BaseViewModel
    {
        #region Observable Properties
        /// <summary>
        /// Visible for AmmendApproved, or for any status other than Quoted, Cancelled,
        /// AmmendRequired, WaitingForApproval and PartiallyApproved; for example, Saved and Served
        /// both show the panel.
        /// </summary>
        public bool IsVisible { get { return _status.HasValue && (_status == PurchaseOrderStatus.AmmendApproved || ( _status != PurchaseOrderStatus.Quoted && _status != PurchaseOrderStatus.Cancelled && _status != PurchaseOrderStatus.AmmendRequired && _status != PurchaseOrderStatus.WaitingForApproval && _status != PurchaseOrderStatus.PartiallyApproved)); } }

        public string Address
        {
            get
            {
                // Falls back to an empty string when Details or its company details are missing.
                return Details != null && Details.CompanyDetails != null ? Details.CompanyDetails.Address : "";
            }
        }
        /// <summary>
        /// This default is shown until Refresh sets the title from the status.
        /// </summary>
        private string _title = "Freight Company";
        /// <summary>
        /// The setter raises no change notification, so Refresh raises Title itself after setting
        /// it.
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Gives 0 when details are missing; otherwise the supplier rating is cast to int.
        /// </summary>
        public int Rating { get { return Details != null && Details.CompanyDetails != null ? (int)Details.CompanyDetails.SupplierRating : 0; } }
        public string CompanyName { get { return Details != null && Details.CompanyDetails != null ? Details.CompanyDetails.CompanyName : ""; } }


        public SupplierRatingBreakdown RatingsBreakdown { get { return _ratingsBreakdown; } set { Set(() => RatingsBreakdown, ref _ratingsBreakdown, value); } }
        public double AverageRating
        {
            get { return _averageRating; }
            set
            {
                // Set returns true only when the value actually changed, and only then is the
                // derived colour re-evaluated.
                if (Set(() => AverageRating, ref _averageRating, value))
                {
                    RaisePropertyChanged(() => RatingWarningTypeColor);
                }
            }
        }

        /// <summary>
        /// Bands are 0 to 1 for Error, above 1 to 2.5 for Warning, and above 2.5 to 5 for UNKNOWN.
        /// For example, 2.5 gives Warning and 2.6 gives UNKNOWN. A negative value, a value above 5
        /// or NaN fails every test and gives Unspecified.
        /// </summary>
        public KPI RatingWarningTypeColor
        {
            get
            {
                if (AverageRating >= 0 && AverageRating <= 1)
                    return KPI.Error;
                if (AverageRating > 1 && AverageRating <= 2.5)
                    return KPI.Warning;
                if (AverageRating > 2.5 && AverageRating <= 5)
                    return KPI.UNKNOWN;

                return KPI.Unspecified;
            }
        }

        public SummaryPurchaseOrderSupplierViewModel Details { get { return _details; } set { Set(() => Details, ref _details, value); } }

        #endregion

        #region Fileds

        private PurchaseOrderStatus? _status;
        private SupplierRatingBreakdown _ratingsBreakdown;
        private double _averageRating;
        private SummaryPurchaseOrderSupplierViewModel _details;

        #endregion

        #region Constructor
        public SummaryPurchaseOrderSupplierWrapper(INavigationContext context) : base(context)
        {
            if (IsInDesignMode)
            {
                Task dummyTask = Refresh("1001", "1111", PurchaseOrderStatus.Saved, CreateCurrentCancelationToken());
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The outer try keeps RemoveIsBusy in finally, so the busy flag is cleared on success, on
        /// cancellation and on any other exception.
        /// </summary>
        public async Task Refresh(string coyId, string orderNo, PurchaseOrderStatus? status, CancellationToken token)
        {
            try
            {
                AddIsBusy();

                // Stored before the visibility check, because IsVisible reads _status.
                _status = status;

                if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNo) && IsVisible)
                {
                    SummaryPurchaseOrderSupplier entity = null;

                    try
                    {
                        // A cancelled fetch is swallowed here, so entity stays null and Details is
                        // still built around a null entity.
                        entity = await VMService.DataService.PurchasingDataserviceAPI.GetSummaryPoSupplier(new GetSummaryPoSuppliersRequest() { CoyId = coyId, OrderNo = orderNo }, token);
                    }
                    catch (OperationCanceledException) { }

                    Details = new SummaryPurchaseOrderSupplierViewModel(entity, NavigationContext);
                    // AmmendApproved keeps the title "Freight Company". Any other status gives
                    // "Authorised Supplier", with the supplier reference appended when there is
                    // one; for example, reference S12 gives "Authorised Supplier (Sup Ref: S12)".
                    if(_status.HasValue && _status == PurchaseOrderStatus.AmmendApproved)
                        Title = "Freight Company";
                    else
                        Title = string.IsNullOrWhiteSpace(Details.SupplierReference)? "Authorised Supplier": "Authorised Supplier" + " (Sup Ref: " + Details.SupplierReference + ")";
                }
                else
                {
                    // With no details, Address and CompanyName read empty and Rating reads 0.
                    Details = null;
                }

                // These properties are computed from _status and Details, so they must be
                // announced after both are updated.
                RaisePropertyChanged(() => IsVisible);
                RaisePropertyChanged(() => Address);
                RaisePropertyChanged(() => Title);
                RaisePropertyChanged(() => CompanyName);
                RaisePropertyChanged(() => Rating);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        public override void Cleanup()
        {
            // The breakdown is dropped; Details has its own cleanup and is cleaned before being
            // released.
            if (RatingsBreakdown != null)
            {
                RatingsBreakdown = null;
            }
            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }
            base.Cleanup();
        }
    }
}
