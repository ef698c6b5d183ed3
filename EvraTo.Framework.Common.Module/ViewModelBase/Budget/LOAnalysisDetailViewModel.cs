using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// A LO analysis detail, as its views show and edit it.
    /// </summary>
    public class LOAnalysisDetailViewModel : BaseEntityWrapper<LOAnalysisDetail>
    {
        #region Constructors

        public LOAnalysisDetailViewModel(LOAnalysisDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isNew = false)
            : base(entity, navigationContext, isNew, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public LOAnalysisDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion

        private int? _perYear;

        /// <summary>
        /// Oil tests a year.
        /// </summary>
        public int? PerYear
        {
            get { return _perYear; }
            set { Set(() => PerYear, ref _perYear, value); }
        }

        private decimal? _samplePointsTotal;

        /// <summary>
        /// The row's sampled points, summed over its columns.
        /// </summary>
        public decimal? SamplePointsTotal
        {
            get { return _samplePointsTotal; }
            set { Set(() => SamplePointsTotal, ref _samplePointsTotal, value); }
        }

        private decimal? _costSampleUSD;

        /// <summary>
        /// Cost of one sample, in USD.
        /// </summary>
        public decimal? CostSampleUSD
        {
            get { return _costSampleUSD; }
            set { Set(() => CostSampleUSD, ref _costSampleUSD, value); }
        }

        private decimal? _total;

        /// <summary>
        /// The yearly cost of the analysis: points times tests a year times cost per sample.
        /// </summary>
        public decimal? Total
        {
            get { return _total; }
            set { Set(() => Total, ref _total, value); }
        }
    }
}
