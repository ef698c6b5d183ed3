/*
 * Wraps the auxiliary engine rows of a lube oil cost detail as an editable collection and keeps
 * two achievable load factors, at sea and at port, taken from the first row. The constructor
 * copies shared voyage and rating values from the parent detail onto each row and subscribes to
 * the row's changes. Each row change first runs the supplied total callback, then recomputes
 * whichever factor the changed property feeds. RefreshItems computes both factors once and then
 * adds the rows to the collection, so it depends on the constructor having set
 * ListAuxiliaryEngine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.Contracts;
using System.ComponentModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Lubeoils
{
    public class AuxiliaryCollectionViewModel : BaseEditableCollection<AuxiliaryEngineDetailViewModel>
    {
        private List<AuxiliaryEngineDetailViewModel> _listAuxiliaryEngine;
        /// <summary>
        /// Ratio of average load to usable genset power (MCR scaled by the NCR percentage). It is 0
        /// when either rating is 0.
        /// </summary>
        private decimal? _achievableLoadFactorAtSea;
        private decimal? _achievableLoadFactorAtPort;
        /// <summary>
        /// Optional callback supplied by the owner. It runs on every row property change so the
        /// owner can recompute its totals.
        /// </summary>
        private Action _calculateTotal;

        public List<AuxiliaryEngineDetailViewModel> ListAuxiliaryEngine
        {
            get { return _listAuxiliaryEngine; }
            set { Set(() => ListAuxiliaryEngine, ref _listAuxiliaryEngine, value); }
        }

        public decimal? AchievableLoadFactorAtSea
        {
            get { return _achievableLoadFactorAtSea; }
            set { Set(() => AchievableLoadFactorAtSea, ref _achievableLoadFactorAtSea, value); }
        }

        public decimal? AchievableLoadFactorAtPort
        {
            get { return _achievableLoadFactorAtPort; }
            set { Set(() => AchievableLoadFactorAtPort, ref _achievableLoadFactorAtPort, value); }
        }
        /// <summary>
        /// When the detail is null, ListAuxiliaryEngine stays null, and both the change handler and
        /// RefreshItems then do nothing.
        /// </summary>
        public AuxiliaryCollectionViewModel(INavigationContext navigationContext, LubOilCostDetailViewModel listAuxiliaryEngine, Action calculateTotal)
            : base(navigationContext)
        {
            if (listAuxiliaryEngine != null)
            {
                ListAuxiliaryEngine = listAuxiliaryEngine.AuxiliaryEngine;
                foreach (var r in ListAuxiliaryEngine)
                {
                    // Every row gets the same period, ratings, running gensets and sea days from
                    // the parent detail, so all rows share one set of inputs for their
                    // calculations.
                    r.BudgetYear = listAuxiliaryEngine.BudgetYear;
                    r.BudgetMonth = listAuxiliaryEngine.BudgetMonth;
                    r.MaximumContinuousRatingGenset = listAuxiliaryEngine.AuxiliaryEngineMCR;
                    r.NonContinousRating = listAuxiliaryEngine.AuxiliaryEngineNCRRating;
                    r.GensetRunningAtPort = listAuxiliaryEngine.GensetsRunningAtPort;
                    r.GensetRunningAtSea = listAuxiliaryEngine.GensetsRunningAtSea;
                    // Null is kept as null rather than becoming zero, so a detail without sea days
                    // leaves the row's DaysAtSea empty.
                    r.DaysAtSea = listAuxiliaryEngine.DaysAtSea.HasValue ? (decimal?)listAuxiliaryEngine.DaysAtSea.Value : null;
                    // Subscribed only after the row's values are set, so the assignments above
                    // raise no callback for this row.
                    r.PropertyChanged += Item_PropertyChanged;
                }
            }
            _calculateTotal = calculateTotal;
        }

        /// <summary>
        /// Runs for any property of any row. The total callback fires first, whatever the property
        /// name.
        /// </summary>
        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_calculateTotal != null)
            {
                _calculateTotal();
            }
            if (ListAuxiliaryEngine != null)
            {
                // The factors are always read from the first item of the base collection, not from
                // the sender, so only that item's values decide the result.
                var firstItem = Items.FirstOrDefault();
                switch (e.PropertyName)
                {
                    case "AverageLoadAtPort":
                        // Nulls count as 0. Example: MCR 500, NCR 80, average load 300 gives 300 /
                        // (500 × 0.8) = 0.75.
                        AchievableLoadFactorAtPort = (firstItem.MaximumContinuousRatingGenset ?? 0) == 0 || (firstItem.NonContinousRating ?? 0) == 0 ? 0 : (firstItem.AverageLoadAtPort ?? 0) / ((firstItem.MaximumContinuousRatingGenset ?? 0) * ((firstItem.NonContinousRating ?? 0) / 100));
                        break;
                    case "AverageLoadAtSea":
                        AchievableLoadFactorAtSea = (firstItem.MaximumContinuousRatingGenset ?? 0) == 0 || (firstItem.NonContinousRating ?? 0) == 0 ? 0 : (firstItem.AverageLoadAtSea ?? 0) / ((firstItem.MaximumContinuousRatingGenset ?? 0) * ((firstItem.NonContinousRating ?? 0) / 100));
                        break;
                    // A rating is part of both denominators, so changing it refreshes both the
                    // port and sea factors.
                    case "MaximumContinuousRatingGenset":
                        AchievableLoadFactorAtPort = (firstItem.MaximumContinuousRatingGenset ?? 0) == 0 || (firstItem.NonContinousRating ?? 0) == 0 ? 0 : (firstItem.AverageLoadAtPort ?? 0) / ((firstItem.MaximumContinuousRatingGenset ?? 0) * ((firstItem.NonContinousRating ?? 0) / 100));
                        AchievableLoadFactorAtSea = (firstItem.MaximumContinuousRatingGenset ?? 0) == 0 || (firstItem.NonContinousRating ?? 0) == 0 ? 0 : (firstItem.AverageLoadAtSea ?? 0) / ((firstItem.MaximumContinuousRatingGenset ?? 0) * ((firstItem.NonContinousRating ?? 0) / 100));
                        break;
                    case "NonContinousRating":
                        AchievableLoadFactorAtPort = (firstItem.MaximumContinuousRatingGenset ?? 0) == 0 || (firstItem.NonContinousRating ?? 0) == 0 ? 0 : (firstItem.AverageLoadAtPort ?? 0) / ((firstItem.MaximumContinuousRatingGenset ?? 0) * ((firstItem.NonContinousRating ?? 0) / 100));
                        AchievableLoadFactorAtSea = (firstItem.MaximumContinuousRatingGenset ?? 0) == 0 || (firstItem.NonContinousRating ?? 0) == 0 ? 0 : (firstItem.AverageLoadAtSea ?? 0) / ((firstItem.MaximumContinuousRatingGenset ?? 0) * ((firstItem.NonContinousRating ?? 0) / 100));
                        break;
                    default:
                        break;
                }
            }
        }

        #region Refresh and Save Data

        public override async Task RefreshItems(CancellationToken token)
        {
            // Typed as decimal so the NCR percentage division stays in decimal arithmetic.
            decimal hundred = 100;
            if (ListAuxiliaryEngine == null)
            {
                return;
            }
            if (ListAuxiliaryEngine.Count > 0)
            {
                // This uses lifted nullable operators: a null rating fails the == 0 test and makes
                // the quotient null, so the factor becomes null here, whereas the change handler
                // yields 0.
                AchievableLoadFactorAtPort = ListAuxiliaryEngine[0].MaximumContinuousRatingGenset == 0 || ListAuxiliaryEngine[0].NonContinousRating == 0 ? 0 : ListAuxiliaryEngine[0].AverageLoadAtPort / (ListAuxiliaryEngine[0].MaximumContinuousRatingGenset * (ListAuxiliaryEngine[0].NonContinousRating / hundred));
                AchievableLoadFactorAtSea = ListAuxiliaryEngine[0].MaximumContinuousRatingGenset == 0 || ListAuxiliaryEngine[0].NonContinousRating == 0 ? 0 : ListAuxiliaryEngine[0].AverageLoadAtSea / (ListAuxiliaryEngine[0].MaximumContinuousRatingGenset * (ListAuxiliaryEngine[0].NonContinousRating / hundred));
            }
            // Rows are added only after both factors are set.
            this.AddRange(ListAuxiliaryEngine);
        }

        #endregion
    }
}
