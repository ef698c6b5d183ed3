/*
 * Represents one supplier's quote on a purchase order for display and comparison: status, currency
 * totals, freight, validity, port, and a collection of SupplierQuoteLineViewModel lines. Several
 * values are computed on read rather than stored: PriceKPI, SupplierOrderStatusColor, ExWorks (the
 * maximum across the lines), IsStillValid and ShortPortName. Notes are fetched from the purchasing
 * data service the first time IsNotesOpen becomes true. The ratings breakdown and average rating
 * are fetched through GetRatingsBreakdownCommand. Hiding the quote clears IsVisible, which raises
 * VisibilityChanged for listeners.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SupplierQuoteViewModel : BaseViewModel
    {
        #region Fields

        private string _supplierId;

        private string _cmpId;

        private bool _isCompared;

        private SupplierViewModel _supplier;

        private bool _belvito;

        private Int32? _rspFull;

        private bool _isSelectedSupplierQuote;

        private PurchaseOrderStatus? _rspStatus;

        private PurchaseOrderStatus? _orderStatus;

        private PurchaseOrderStage? _orderStage;

        /// <summary>
        /// SupplierOrderStatusColor compares this with 1. Null or any other value is treated as not
        /// authorised.
        /// </summary>
        private byte? _isAuthorisedOrder;

        private byte? _isPreferredSupplier;

        private string _supplierPreferredReason;

        private bool _isContractSupplier;

        private bool _web;

        private string _currency;

        private string _vesselCurrency;

        private decimal _localTotal;

        private decimal _baseTotal;

        private decimal _localFreight;

        private decimal _baseFreight;

        private DateTime _validUntil;

        private string _exWorksCountry;

        private Int32 _notQuotedItemsCount;

        private bool _isItemsNotQuoted;

        private bool _hasFullyQuoted;

        private bool _isVisible;

        private string _notes;

        /// <summary>
        /// Not exposed. It is set when the first notes request starts, so later openings of the
        /// notes keep the already loaded Notes.
        /// </summary>
        private bool _areNotesLoaded;

        private bool _isNotesOpen;

        private bool _hasReadNotes;

        private string _rspId;

        private SpecialisedObservableCollection<SupplierQuoteLineViewModel> _items;

        private PortEntity _port;

        private SparePartTypeEntity _sparePartType;

        private bool _isLowestPrice;

        private RelayCommand _hideCommand;

        private RelayCommand _getRatingsBreakdownCommand;

        #endregion

        #region Properties

        public String SupplierId
        {
            get
            {
                return _supplierId;
            }
            set
            {
                Set(() => SupplierId, ref _supplierId, value);
            }
        }

        public String CmpId
        {
            get
            {
                return _cmpId;
            }
            set
            {
                Set(() => CmpId, ref _cmpId, value);
            }
        }

        public Boolean IsSelectedSupplier
        {
            get
            {
                // Uses string equality by value, so two nulls also count as equal. The result is
                // computed on every read.
                return SupplierId == CmpId;
            }
        }

        public Boolean IsCompared
        {
            get
            {
                return _isCompared;
            }
            set
            {
                Set(() => IsCompared, ref _isCompared, value);
            }
        }

        public SupplierViewModel Supplier
        {
            get
            {
                return _supplier;
            }
            set
            {
                Set(() => Supplier, ref _supplier, value);
            }
        }
        public Boolean Belvito
        {
            get
            {
                return _belvito;
            }
            set
            {
                Set(() => Belvito, ref _belvito, value);
            }
        }
        public Int32? RspFull
        {
            get
            {
                return _rspFull;
            }
            set
            {
                Set(() => RspFull, ref _rspFull, value);
            }
        }

        public Boolean IsSelectedSupplierQuote
        {
            get
            {
                return _isSelectedSupplierQuote;
            }
            set
            {
                Set(() => IsSelectedSupplierQuote, ref _isSelectedSupplierQuote, value);
            }
        }

        public PurchaseOrderStatus? RspStatus
        {
            get
            {
                return _rspStatus;

            }
            set
            {
                if (Set(() => RspStatus, ref _rspStatus, value))
                {
                    RaisePropertyChanged(() => SupplierOrderStatusColor);
                }
            }
        }

        public PurchaseOrderStatus? OrderStatus
        {
            get
            {
                return _orderStatus;
            }
            set
            {
                if (Set(() => OrderStatus, ref _orderStatus, value))
                {
                    RaisePropertyChanged(() => SupplierOrderStatusColor);
                }
            }
        }

        public PurchaseOrderStage? OrderStage
        {
            get
            {
                return _orderStage;
            }
            set
            {
                if (Set(() => OrderStage, ref _orderStage, value))
                {
                    RaisePropertyChanged(() => SupplierOrderStatusColor);
                }
            }
        }

        public byte? IsAuthorisedOrder
        {
            get
            {
                return _isAuthorisedOrder;
            }
            set
            {
                if (Set(() => IsAuthorisedOrder, ref _isAuthorisedOrder, value))
                {
                    RaisePropertyChanged(() => SupplierOrderStatusColor);
                }
            }
        }

        public byte? IsPreferredSupplier
        {
            get
            {
                return _isPreferredSupplier;
            }
            set
            {
                Set(() => IsPreferredSupplier, ref _isPreferredSupplier, value);
            }
        }

        public String SupplierPreferredReason
        {
            get
            {
                return _supplierPreferredReason;
            }
            set
            {
                Set(() => SupplierPreferredReason, ref _supplierPreferredReason, value);
            }
        }

        public Boolean IsContractSupplier
        {
            get
            {
                return _isContractSupplier;
            }
            set
            {
                Set(() => IsContractSupplier, ref _isContractSupplier, value);
            }
        }

        public Boolean Web
        {
            get
            {
                return _web;
            }
            set
            {
                Set(() => Web, ref _web, value);
            }
        }

        public String Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                Set(() => Currency, ref _currency, value);
            }
        }

        public String VesselCurrency
        {
            get
            {
                return _vesselCurrency;
            }
            set
            {
                Set(() => VesselCurrency, ref _vesselCurrency, value);
            }
        }

        public Decimal LocalTotal
        {
            get
            {
                return _localTotal;
            }
            set
            {
                Set(() => LocalTotal, ref _localTotal, value);
            }
        }

        public Decimal BaseTotal
        {
            get
            {
                return _baseTotal;
            }
            set
            {
                Set(() => BaseTotal, ref _baseTotal, value);
            }
        }

        public Decimal LocalFreight
        {
            get
            {
                return _localFreight;
            }
            set
            {
                Set(() => LocalFreight, ref _localFreight, value);
            }
        }

        public Decimal BaseFreight
        {
            get
            {
                return _baseFreight;
            }
            set
            {
                Set(() => BaseFreight, ref _baseFreight, value);
            }
        }

        public DateTime ValidUntil
        {
            get
            {
                return _validUntil;
            }
            set
            {
                if (Set(() => ValidUntil, ref _validUntil, value))
                {
                    RaisePropertyChanged(() => IsStillValid);
                }
            }
        }

        public Boolean IsStillValid
        {
            get
            {
                // DateTime.Today is midnight of the current local date, so a ValidUntil on today's
                // date after midnight (for example 15:00) still counts as valid. A ValidUntil at
                // exactly midnight today does not.
                return ValidUntil > DateTime.Today;
            }
        }

        public Int32 ExWorks
        {
            get
            {
                // Returns the largest ExWorks among the lines. It gives 0 when there are no lines,
                // or when Items is null after Cleanup.
                return Items != null && Items.Any() ? Items.Max(x => x.ExWorks) : 0;
            }
        }

        public String ExWorksCountry
        {
            get
            {
                return _exWorksCountry;
            }
            set
            {
                if (Set(() => ExWorksCountry, ref _exWorksCountry, value))
                {
                    RaisePropertyChanged(() => ExWorksCountry);
                }
            }
        }
        public Int32 NotQuotedItemsCount
        {
            get
            {
                return _notQuotedItemsCount;
            }
            set
            {
                Set(() => NotQuotedItemsCount, ref _notQuotedItemsCount, value);
            }
        }

        public Boolean IsItemsNotQuoted
        {
            get
            {
                return _isItemsNotQuoted;
            }
            set
            {
                Set(() => IsItemsNotQuoted, ref _isItemsNotQuoted, value);
            }
        }

        public Boolean HasFullyQuoted
        {
            get
            {
                return _hasFullyQuoted;
            }
            set
            {
                Set(() => HasFullyQuoted, ref _hasFullyQuoted, value);
            }
        }

        public KPI PriceKPI
        {
            get
            {
                // The order of checks matters: a quote that is not fully quoted is Negative even
                // when IsLowestPrice is true. Only a fully quoted lowest price gives Positive, and
                // every other case gives Neutral.
                if (!HasFullyQuoted)
                {
                    return KPI.Negative;
                }
                else if (IsLowestPrice)
                {
                    return KPI.Positive;
                }
                return KPI.Neutral;
            }
        }

        public Boolean IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                if (Set(() => IsVisible, ref _isVisible, value))
                {
                    // The event starts with an empty delegate, so this call is valid even when no
                    // one has subscribed.
                    VisibilityChanged(this, EventArgs.Empty);
                }
            }
        }

        public String Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                Set(() => Notes, ref _notes, value);
            }
        }

        public Boolean IsNotesOpen
        {
            get
            {
                return _isNotesOpen;
            }
            set
            {
                if (Set(() => IsNotesOpen, ref _isNotesOpen, value))
                {
                    // Runs only when the value actually changes. The handler then loads notes only
                    // on the first opening.
                    OnIsNotesOpenChanged();
                }
            }
        }
        public Boolean HasReadNotes
        {
            get
            {
                return _hasReadNotes;
            }
            set
            {
                Set(() => HasReadNotes, ref _hasReadNotes, value);
            }
        }

        public String RspId
        {
            get
            {
                return _rspId;
            }
            set
            {
                Set(() => RspId, ref _rspId, value);
            }
        }

        public SpecialisedObservableCollection<SupplierQuoteLineViewModel> Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public PortEntity Port
        {
            get
            {
                return _port;
            }
            set
            {
                Set(() => Port, ref _port, value);
            }
        }

        public String ShortPortName
        {
            get
            {
                // Names longer than 15 characters are cut to their first 12 characters plus "...",
                // which keeps the display at 15 characters. A 20-character name shows as 12
                // characters plus the dots, while a name of exactly 15 is kept whole. A null Port
                // or a blank name gives an empty result.
                return !(Port == null || String.IsNullOrWhiteSpace(Port.PrtName)) ? (Port.PrtName.Length > 15 ? Port.PrtName.Substring(0, 12) + "..." : Port.PrtName) : "";
            }
        }

        public SparePartTypeEntity SparePartType
        {
            get
            {
                return _sparePartType;
            }
            set
            {
                Set(() => SparePartType, ref _sparePartType, value);
            }
        }

        public Boolean IsLowestPrice
        {
            get
            {
                return _isLowestPrice;
            }
            set
            {
                if (Set(() => IsLowestPrice, ref _isLowestPrice, value))
                {
                    RaisePropertyChanged(() => PriceKPI);
                }
            }
        }

        public KPI SupplierOrderStatusColor
        {
            get
            {
                // Without a supplier-order status the result is always NotApplicable, whatever the
                // order stage or status. The four setters of RspStatus, OrderStatus, OrderStage
                // and IsAuthorisedOrder each raise this property when they change.
                if (RspStatus != null)
                {
                    // An order in the Authorise stage with IsAuthorisedOrder equal to 1 is
                    // Positive before OrderStatus is looked at.
                    if (OrderStage == PurchaseOrderStage.Authorise && IsAuthorisedOrder == 1)
                    {
                        return KPI.Positive;
                    }
                    else if (OrderStatus == PurchaseOrderStatus.SelectedSupplier || OrderStatus == PurchaseOrderStatus.AuthorisedByME)
                    {
                        // Example: with OrderStatus SelectedSupplier and RspStatus QuoteRejected,
                        // the result is Negative. A pending, approved or expired quote is
                        // Positive, and a supplier on stand-by is Warning. Any other RspStatus
                        // falls through to NotApplicable.
                        if (RspStatus == PurchaseOrderStatus.SuppQuoteApprovalPending || RspStatus == PurchaseOrderStatus.QuoteApproved || RspStatus == PurchaseOrderStatus.QuoteExpired)
                        {
                            return KPI.Positive;
                        }
                        else if (RspStatus == PurchaseOrderStatus.QuoteRejected)
                        {
                            return KPI.Negative;
                        }
                        else if (RspStatus == PurchaseOrderStatus.SupplierStandBy)
                        {
                            return KPI.Warning;
                        }
                    }
                    else if (OrderStatus == PurchaseOrderStatus.QuoteApproved || OrderStatus == PurchaseOrderStatus.QuoteExpired)
                    {
                        // The same mapping applies here, except that SuppQuoteApprovalPending is
                        // not listed and so ends as NotApplicable.
                        if (RspStatus == PurchaseOrderStatus.QuoteApproved || RspStatus == PurchaseOrderStatus.QuoteExpired)
                        {
                            return KPI.Positive;
                        }
                        else if (RspStatus == PurchaseOrderStatus.QuoteRejected)
                        {
                            return KPI.Negative;
                        }
                        else if (RspStatus == PurchaseOrderStatus.SupplierStandBy)
                        {
                            return KPI.Warning;
                        }
                    }
                    else if (OrderStatus == PurchaseOrderStatus.AllQuotesRejected)
                    {
                        // When every quote was rejected, only a matching AllQuotesRejected
                        // supplier status counts as Positive.
                        if (RspStatus == PurchaseOrderStatus.AllQuotesRejected)
                        {
                            return KPI.Positive;
                        }
                    }
                }
                // Reached for a null RspStatus, and for every combination not matched above.
                return KPI.NotApplicable;
            }
        }

        #endregion Properties

        #region Commands

        public RelayCommand HideCommand
        {
            get
            {
                // Created on first access and then cached. CanExecute follows IsVisible, so a
                // hidden quote disables the command.
                return _hideCommand ?? (_hideCommand = new RelayCommand(Hide, CanHide));
            }
        }

        public RelayCommand GetRatingsBreakdownCommand
        {
            get
            {
                // Created on first access and then cached, with no CanExecute condition.
                return _getRatingsBreakdownCommand ?? (_getRatingsBreakdownCommand = new RelayCommand(GetRatingsBreakdown));
            }
        }

        #endregion Commands

        #region Events

        /// <summary>
        /// Raised from the IsVisible setter whenever the value changes.
        /// </summary>
        public event EventHandler VisibilityChanged = delegate { };

        #endregion Events

        #region Constructors

        public SupplierQuoteViewModel(INavigationContext context)
            : base(context)
        {
            // Both fields are set directly, so no change notification and no VisibilityChanged
            // event fire during construction.
            _items = new SpecialisedObservableCollection<SupplierQuoteLineViewModel>();
            _isVisible = true;
        }

        #endregion Constructors

        #region Command Implementations

        private bool CanHide()
        {
            return IsVisible;
        }

        private void Hide()
        {
            // Checks again because Hide can be run without a prior CanExecute query.
            if (CanHide())
            {
                IsVisible = false;
            }
        }

        /// <summary>
        /// It is async void, so callers do not wait for it and cannot observe its completion. The
        /// busy counter is raised before the request and lowered after it.
        /// </summary>
        private async void OnIsNotesOpenChanged()
        {
            if (!_areNotesLoaded && IsNotesOpen)
            {
                AddIsBusy();

                // Any earlier token is released before a new one is created for this request.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Set before the await. Closing and reopening the notes while the request is
                // running therefore does not start a second request.
                _areNotesLoaded = true;            

                // The request is keyed by RspId, the supplier-order id, not by SupplierId.
                Notes = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierOrderNotes(new GetSupplierOrderNotesRequest
                {
                    SupplierOrderId = RspId,
                }, token).WithCatchCancellation();

                // A null, empty or whitespace reply is replaced with a readable placeholder, so
                // the open panel always shows text.
                if (string.IsNullOrWhiteSpace(Notes))
                {
                    Notes = "No notes available";
                }

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// It is async void and does nothing when Supplier is null. It stores the fetched breakdown
        /// on the supplier view model and then derives AverageRating from it.
        /// </summary>
        public async void GetRatingsBreakdown()
        {
            if (Supplier != null)
            {
                AddIsBusy();

                // The default token can never be cancelled.
                var token = default(System.Threading.CancellationToken);

                try
                {
                    // Uses the CmpId of the supplier's entity, not this view model's CmpId
                    // property.
                    Supplier.RatingsBreakdown = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierRatingBreakdown(Supplier.Entity.CmpId, token);
                }
                catch (OperationCanceledException)
                {
                }

                finally
                {
                    // Runs on success, on cancellation and on any other exception, so the busy
                    // counter is always lowered.
                    RemoveIsBusy();
                }

                if (Supplier.RatingsBreakdown != null)
                {
                    // This is a star-weighted average over one to four stars. For example, 2
                    // one-star and 3 four-star ratings give 2 + 12 = 14 points over 5 responses,
                    // which rounds to 2.8.
                    double scoretotal = Supplier.RatingsBreakdown.OneStar + (Supplier.RatingsBreakdown.TwoStar * 2) + (Supplier.RatingsBreakdown.ThreeStar * 3) + (Supplier.RatingsBreakdown.FourStar * 4);

                    double responsetotal = Supplier.RatingsBreakdown.OneStar + Supplier.RatingsBreakdown.TwoStar + Supplier.RatingsBreakdown.ThreeStar + Supplier.RatingsBreakdown.FourStar;

                    // When there are no responses the average is set to 0 instead of dividing by
                    // zero.
                    Supplier.AverageRating = responsetotal > 0 ? Math.Round(scoretotal / responsetotal, 1) : 0;
                }
            }
        }

        #endregion

        public override void Cleanup()
        {
            // The lines are cleaned before the collection reference is cleared. Clearing goes
            // through the property setters, which raise change notifications.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (Supplier != null)
            {
                Supplier.Cleanup();
                Supplier = null;
            }

            if (Port != null)
            {
                Port = null;
            }

            if (SparePartType != null)
            {
                SparePartType = null;
            }

            if (VisibilityChanged != null)
            {
                // Dropping the delegate releases every subscriber, so listeners no longer keep a
                // reference through this object.
                VisibilityChanged = null;
            }

            if (_getRatingsBreakdownCommand != null)
            {
                _getRatingsBreakdownCommand = null;
            }

            if (_hideCommand != null)
            {
                _hideCommand = null;
            }

            // The base cleanup runs last, after this object's own children and references have
            // been released.
            base.Cleanup();
        }
    }
}
