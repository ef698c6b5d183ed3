/*
 * Represents one LO analysis row whose columns are sampled points. The constructor copies the
 * columns with their existing values and sums them into SamplePointsTotal. Afterwards, each column
 * change recomputes that sum and calls CalculateAndRaiseTotal. That method marks the row dirty,
 * sets Total from the sum, PerYear and CostSampleUSD, and calls the owner's total callback.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class LOAnalysisDetailWrapperViewModel : LOAnalysisDetailViewModel
    {
        private SpecialisedObservableCollection<CostsGenericColumn> _columns;
        public SpecialisedObservableCollection<CostsGenericColumn> Columns
        {
            get { return _columns; }
            set
            {
                this.Set(() => Columns, ref _columns, value);
            }
        }

        /// <summary>
        /// Owner's callback, run after Total is updated so the owner can refresh its own totals; it
        /// may be null.
        /// </summary>
        private Action _calculateTotal;

        public LOAnalysisDetailWrapperViewModel()
        {

        }

        /// <summary>
        /// The row is built with isNew true, and no Total is computed here; Total is first set on a
        /// column change.
        /// </summary>
        public LOAnalysisDetailWrapperViewModel(LOAnalysisDetail entity, INavigationContext navigationContext, SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId, Action calculateTotal)
            : base(entity, navigationContext, isNew: true)
        {
            _calculateTotal = calculateTotal;
            this.SetColumns(columns, rowId);
        }

        /// <summary>
        /// This method is used to  calculate the total of LoAnalysis
        /// </summary>
        private void CalculateAndRaiseTotal()
        {
            this.AddIsDirty();

            // A null PerYear makes totalGrams, and so Total, null. Example: sampled values 2, 3
            // and null sum to 5; PerYear 4 gives 20; CostSampleUSD 10 gives Total 200.
            decimal? totalGrams = SamplePointsTotal * (PerYear != null ? (decimal)PerYear : (decimal?)null);
            decimal? total = totalGrams * CostSampleUSD;
            this.Total = total;

            if (_calculateTotal != null)
            {
                _calculateTotal();
            }

        }

        /// <summary>
        /// This method is used to set the the Consumption of LO Analysis per sampled point columns
        /// </summary>
        /// <param name="columns">contains the Columns(SampledPoints) list</param>
        private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
        {
            this.Columns = new SpecialisedObservableCollection<CostsGenericColumn>(columns.Select(
                 x =>
                 new CostsGenericColumn(NavigationContext)
                 {
                     LubOilId = x.LubOilId,
                     LOAnalysisId = x.LOAnalysisId,
                     Identifier = x.Identifier,
                     Header = x.Header,
                     RowIdentifier = rowId,
                     HeaderGroupText = x.HeaderGroupText,
                     HeaderGroupName = x.HeaderGroupName,
                     CostsValue = x.CostsValue
                 }).ToList());

            // The initial sum is recalculated on every pass with the same result. With no columns
            // the loop never runs, and SamplePointsTotal keeps its prior value.
            foreach (var col in Columns)
            {
                // Calculate the Total for the inital load
                this.SamplePointsTotal = Columns.Where(x => x.RowIdentifier == x.RowIdentifier).Select(y => (y.CostsValue != null ? y.CostsValue.Value : (decimal)0)).Sum();

                col.ApplyValueChangedAction += () =>
                {
                    // Null column values count as zero in the sum.
                    this.SamplePointsTotal =
                        Columns.Where(x => x.RowIdentifier == x.RowIdentifier)
                            .Select(y => (y.CostsValue != null ? y.CostsValue.Value : (decimal)0))
                            .Sum();

                    CalculateAndRaiseTotal();
                };

            }

        }


    }
}
