/*
 * Holds chart bindings for fund analysis: the series of analysis rows, a maximum value, a
 * less-than-thousand flag and an interval. Each setter raises change notification through Set. No
 * values are computed here, so callers assign all of them, and Cleanup only defers to the base
 * class.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class FundReqChartData : BaseViewModel
    {
        private SpecialisedObservableCollection<FundDetAnalysisResViewModel> _graphData;
        public SpecialisedObservableCollection<FundDetAnalysisResViewModel> GraphData { get => _graphData; set => Set(() => GraphData, ref this._graphData, value); }
        private double _maxValue;
        public double MaxValue { get => _maxValue; set => Set(() => MaxValue, ref _maxValue, value); }

        private bool _lessThanThousand;
        public bool LessThanThousand { get => _lessThanThousand; set => Set(() => LessThanThousand, ref _lessThanThousand, value); }

        private double _interval;
        public double Interval { get => _interval; set => Set(() => Interval, ref _interval, value); }



        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
