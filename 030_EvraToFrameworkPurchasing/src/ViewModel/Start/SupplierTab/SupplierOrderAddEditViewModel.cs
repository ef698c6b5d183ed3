/*
 * Presents one supplier's response to a purchase order as read-only display properties, most of
 * them read straight from the wrapped SupplierOrderEntity and its Company and Purchorder. It turns
 * response status, order stage and dates into KPI colours and flags. GetRatingsBreakdown fetches
 * the supplier's star-count breakdown, stores it in RatingsBreakdown and derives AverageRating
 * from it. Setting AverageRating in turn refreshes RatingWarningTypeColor. The save, delete,
 * confirm-delete and validate overrides all throw NotSupportedException, so the model is only for
 * display.
 */
using System;
using System.Threading;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SupplierTab
{
    [Obsolete("Use SupplierOrderEntityViewModel instead")]
    public class SupplierOrderAddEditViewModel : BaseAddEditViewModel<SupplierOrderEntity>
    {
        #region Private fields
        private bool _selected;
        private bool? _isPreferredSupplier;
        private bool _isBelvito;
        private bool? _isContract;
        private string _supplierOrderId;
        private bool _isSupplierSelectedForIssueRFQ;
        private SupplierRatingBreakdown _ratingsBreakdown;
        private double _averageRating;
        private RelayCommand _getRatingsBreakdownCommand;
        #endregion

        public SupplierOrderAddEditViewModel(INavigationContext context, SupplierOrderEntity item)
            : base(context, item, true)
        {
        }
        #region Public properties

        public bool Selected { get { return _selected; } set { Set(() => Selected, ref _selected, value); } }

        /// <summary>
        /// Read from the entity on every get, so it always reflects the wrapped entity's current
        /// value.
        /// </summary>
        public decimal BaseAmount { get { return Entity.BaseAmount; } }

        /// <summary>
        /// Computed from the IsBelvito, IsPreferredSupplier and IsContract getters, which read the
        /// entity rather than the fields their setters write.
        /// </summary>
        public bool IsShowBelvitoBar
        {
            get
            {
                // The bar shows only for suppliers flagged Belvito that are also preferred or under
                // contract.
                return IsBelvito && (IsPreferredSupplier.GetValueOrDefault() || IsContract.GetValueOrDefault());
            }
        }

        public bool IsValidSupplierOrderStatus { get { return SupplierOrderStatus.HasValue; } }

        /// <summary>
        /// A RspIsPreferred of 1 reads as preferred and 2 as contract (see IsContract); any other
        /// value makes both false. The setter only updates the backing field and raises change
        /// notification, while the getter keeps reading the entity.
        /// </summary>
        public bool? IsPreferredSupplier
        {
            get { return Entity.RspIsPreferred == 1; }
            set { Set(() => IsPreferredSupplier, ref _isPreferredSupplier, value); }
        }

        public bool IsBelvito
        {
            // A missing Company yields false rather than throwing.
            get { return Entity.Company != null ? Entity.Company.CmpBelvito : false; }
            set { Set(() => IsBelvito, ref _isBelvito, value); }
        }

        public bool? IsContract
        {
            get { return Entity.RspIsPreferred == 2; }
            set { Set(() => IsContract, ref _isContract, value); }
        }

        public string SupplierOrderId
        {
            get { return Entity.RspId; }
            set { Set(() => SupplierOrderId, ref _supplierOrderId, value); }
        }

        public int? RspExWorks { get { return Entity.RspExWorks; } }

        public PurchaseOrderStatus? SupplierOrderStatus { get { return Entity.RspStatus; } }

        public DateTime? SupplierOrderValidTill { get { return Entity.RspOrderValidTill; } }

        /// <summary>
        /// A new SupplierViewModel is built on each get, carrying only the company id and name;
        /// with no Company a null detail is passed.
        /// </summary>
        public SupplierViewModel Company { get { return new SupplierViewModel(Entity.Company == null ? null : new EvraTo.Framework.Common.Model.Purchasing.CompanyInfoDetail { CmpId = Entity.Company.CmpId, CmpName = Entity.Company.CmpName }, NavigationContext, false, true) ; } }

        public PortEntity Port { get { return Entity.Port; } }

        public bool IsSupplierSelectedForIssueRFQ { get { return _isSupplierSelectedForIssueRFQ; } set { Set(() => IsSupplierSelectedForIssueRFQ, ref _isSupplierSelectedForIssueRFQ, value); } }

        /// <summary>
        /// Any missing link in the Company.SupplierAssessment chain, or a null AvRating, gives 0. A
        /// value is truncated by the int cast, so an average of 3.9 shows as 3.
        /// </summary>
        public int Rating { get { return (Entity == null || Entity.Company == null || Entity.Company.SupplierAssessment == null || !Entity.Company.SupplierAssessment.AvRating.HasValue) ? 0 : (int)(Entity.Company.SupplierAssessment.AvRating.Value); } }

        public bool IsSelectedSupplier { get { return Entity != null ? (Entity.RspOrdered == 1) : false; } }
        public bool IsCompleteQuote { get { return Entity != null ? ((Entity.RspFull == 1)) : false; } }
        public bool IsQuoteSubmitted
        {
            get
            {
                // True only when a response date is set to something other than DateTime.MinValue
                // and a status is set that is not Quoted. For example, a response dated with
                // status AcceptedBySupplier counts, but one still at Quoted does not.
                return ((Entity.RspDateEnqResp != null && Entity.RspDateEnqResp != DateTime.MinValue) && (Entity.RspStatus != null && Entity.RspStatus != PurchaseOrderStatus.Quoted));
            }
        }

        public string SupplierType
        {
            get
            {
                return (Entity.Company != null && Entity.Company.CmpBelvito) ? "Belvito" : "Non-Belvito";
            }
        }
        private bool _isInProcess = false;

        public bool IsInProcess
        {
            get { return _isInProcess; }
            set { _isInProcess = value; }
        }

        /// <summary>
        /// The branches are tried in order: order stage first, then the parent order's status. An
        /// order at the OrderQuotation stage therefore never reaches the status checks. It is
        /// Success only if RspAuthorised is 1; otherwise it falls through to Faded. Any combination
        /// not matched below, including a null status or a null Purchorder, ends as Faded.
        /// </summary>
        public KPI SupplierOrderStatusColor
        {
            get
            {
                if (SupplierOrderStatus != null)
                {
                    if (Entity.Purchorder != null && (Entity.Purchorder.OrdStage == PurchaseOrderStage.OrderQuotation))
                    {
                        if (Entity.RspAuthorised == 1)
                        {
                            return KPI.Success;
                        }
                    }
                    else if (Entity.Purchorder != null && (Entity.Purchorder.OrdStatus == PurchaseOrderStatus.AwaitingApproval || Entity.Purchorder.OrdStatus == PurchaseOrderStatus.Authorised))
                    {
                        if (SupplierOrderStatus == PurchaseOrderStatus.Quoted || SupplierOrderStatus == PurchaseOrderStatus.AcceptedBySupplier)
                        {
                            return KPI.Success;
                        }
                        if (SupplierOrderStatus == PurchaseOrderStatus.RejectedByVessel)
                        {
                            return KPI.Danger;
                        }
                        if (SupplierOrderStatus == PurchaseOrderStatus.RejectedQuotation)
                        {
                            return KPI.Warning;
                        }
                    }
                    else if (Entity.Purchorder != null && Entity.Purchorder.OrdStatus == PurchaseOrderStatus.AcceptedBySupplier)
                    {
                        if (SupplierOrderStatus == PurchaseOrderStatus.AcceptedBySupplier)
                        {
                            return KPI.Success;
                        }
                        if (SupplierOrderStatus == PurchaseOrderStatus.RejectedByVessel)
                        {
                            return KPI.Danger;
                        }
                        if (SupplierOrderStatus == PurchaseOrderStatus.RejectedQuotation)
                        {
                            return KPI.Warning;
                        }
                    }
                    else if (Entity.Purchorder != null && Entity.Purchorder.OrdStatus == PurchaseOrderStatus.QuoteAwaitingApproval)
                    {
                        if (SupplierOrderStatus == PurchaseOrderStatus.QuoteAwaitingApproval)
                        {
                            return KPI.Success;
                        }
                    }
                }

                return KPI.Faded;
            }
        }
        public bool ValidDateUntilColor
        {
            get
            {
                // Only the date parts are compared, so a valid-till of today gives false and
                // yesterday gives true.
                if (SupplierOrderValidTill.HasValue && Convert.ToDateTime(SupplierOrderValidTill).Date < DateTime.Now.Date)
                {
                    return true;
                }

                return false;
            }
        }
        public string CompanyName { get { return (Entity != null && Entity.Company != null) ? Entity.Company.CmpName : ""; } }
        /// <summary>
        /// Gets or sets the SupplierRatingBreakdown.
        /// </summary>
        public SupplierRatingBreakdown RatingsBreakdown
        {
            get
            {
                return _ratingsBreakdown;
            }
            set
            {
                Set(() => RatingsBreakdown, ref _ratingsBreakdown, value);
            }
        }

        public double AverageRating
        {
            get
            {
                return _averageRating;
            }
            set
            {
                // Set returns true only when the value actually changes, so the colour is
                // re-announced only then.
                if (Set(() => AverageRating, ref _averageRating, value))
                {
                    RaisePropertyChanged(() => RatingWarningTypeColor);
                }
            }
        }

        /// <summary>
        /// Bands are 0–1 Danger, above 1 up to 2.5 Warning, and above 2.5 up to 5 Success. A
        /// negative value, one above 5, or NaN falls to Faded. The zero set when there are no
        /// responses shows as Danger.
        /// </summary>
        public KPI RatingWarningTypeColor
        {
            get {
                if (AverageRating >= 0 && AverageRating <= 1)
                {
                    return KPI.Danger;
                }
                else if (AverageRating > 1 && AverageRating <= 2.5)
                {
                    return KPI.Warning;
                }
                else if (AverageRating > 2.5 && AverageRating <= 5)
                {
                    return KPI.Success;
                }
                else
                {
                    return KPI.Faded;
                }
            }
        }
        #endregion
        #region Commands
        /// <summary>
        /// The command is created lazily on first access and reused; Cleanup drops it.
        /// </summary>
        public RelayCommand GetRatingsBreakdownCommand { get { return _getRatingsBreakdownCommand ?? (_getRatingsBreakdownCommand = new RelayCommand(GetRatingsBreakdown)); } }
        #endregion
        protected override System.Threading.Tasks.Task<UpdateResponse<SupplierOrderEntity>> ExecuteSave(SupplierOrderEntity entity, bool refreshOnSave, CancellationToken token)
        {
            throw new NotSupportedException("Saving is not supported by this view model.");
        }

        protected override System.Threading.Tasks.Task<UpdateResponse<SupplierOrderEntity>> ExecuteDelete(SupplierOrderEntity entity, CancellationToken token)
        {
            throw new NotSupportedException("Deleting is not supported by this view model.");
        }

        protected override string GetConfirmDeleteMessage(SupplierOrderEntity entity)
        {
            throw new NotSupportedException("Deleting is not supported by this view model.");
        }

        public override bool Validate()
        {
            throw new NotSupportedException("Validation is not supported by this view model.");
        }

        /// <summary>
        /// The fetch is keyed by the entity's CmpId and uses a token that is never cancelled.
        /// </summary>
        public async void GetRatingsBreakdown()
        {
            CancellationToken token = new CancellationToken();
            RatingsBreakdown = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierRatingBreakdown(Entity.CmpId, token);

            if (RatingsBreakdown == null) return;

            // The average is weighted by star value across one to four stars. For example, 2
            // one-star and 3 four-star responses give (2 + 12) / 5 = 2.8, which shows as Success.
            double scoretotal = (RatingsBreakdown.OneStar) + (RatingsBreakdown.TwoStar * 2) + (RatingsBreakdown.ThreeStar * 3) + (RatingsBreakdown.FourStar * 4);
            double responsetotal = RatingsBreakdown.OneStar + RatingsBreakdown.TwoStar + RatingsBreakdown.ThreeStar + RatingsBreakdown.FourStar;

            // The responsetotal check avoids a division by zero when there are no responses. The
            // result is rounded to one decimal.
            AverageRating = responsetotal > 0 ? Math.Round(scoretotal / responsetotal, 1) : 0;
        }

        /// <summary>
        /// The command and breakdown references are released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _getRatingsBreakdownCommand = null;          
            if (RatingsBreakdown != null)
            {
                RatingsBreakdown = null;
            }

            base.Cleanup();
        }
    }

}
