using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// A supplier of an order as the order screens show it: the company details of the
    /// <see cref="CompanyInfoDetail"/> it wraps, and the star ratings the owner loads for it
    /// (<see cref="RatingsBreakdown"/>, <see cref="AverageRating"/>).
    /// </summary>
    public class SupplierViewModel : BaseEntityWrapper<CompanyInfoDetail>
    {
        private SupplierRatingBreakdown _ratingsBreakdown;
        private double _averageRating;
        private bool _isSelectedSupplier;

        /// <param name="isNew">passed to <see cref="BaseEntityWrapper{T}"/> as its isNew.</param>
        public SupplierViewModel(CompanyInfoDetail entity, INavigationContext context, bool isNew, bool showDeleteConfirmation = true)
            : base(entity ?? new CompanyInfoDetail(), context, isNew, showDeleteConfirmation)
        {
        }

        public SupplierViewModel()
        {
        }

        public string CompanyId => Entity?.CmpId;

        public string CompanyName => Entity?.CmpName;

        public string CmpName => Entity?.CmpName;

        /// <summary>
        /// The supplier sells through the Belvito market place.
        /// </summary>
        public bool CmpBelvito => Entity?.CmpBelvito == true;

        /// <summary>
        /// How many one- to four-star ratings the supplier has; null until loaded.
        /// </summary>
        public SupplierRatingBreakdown RatingsBreakdown
        {
            get => _ratingsBreakdown;
            set => Set(() => RatingsBreakdown, ref _ratingsBreakdown, value);
        }

        /// <summary>
        /// The mean star rating the owner worked out from <see cref="RatingsBreakdown"/>.
        /// </summary>
        public double AverageRating
        {
            get => _averageRating;
            set => Set(() => AverageRating, ref _averageRating, value);
        }

        /// <summary>
        /// The supplier is the one chosen for the order.
        /// </summary>
        public bool IsSelectedSupplier
        {
            get => _isSelectedSupplier;
            set => Set(() => IsSelectedSupplier, ref _isSelectedSupplier, value);
        }

        protected override void OnEntityChanged()
        {
            RaisePropertyChanged(nameof(CompanyId));
            RaisePropertyChanged(nameof(CompanyName));
            RaisePropertyChanged(nameof(CmpName));
            RaisePropertyChanged(nameof(CmpBelvito));
        }

        public override void Cleanup()
        {
            _ratingsBreakdown = null;
            base.Cleanup();
        }
    }
}
