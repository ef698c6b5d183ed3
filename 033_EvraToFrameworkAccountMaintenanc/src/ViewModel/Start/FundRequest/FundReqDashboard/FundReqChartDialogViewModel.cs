/*
 * Holds the chart data for a dialog titled "Funding Analysis": the data arrives as the navigation
 * parameter in Refresh and is released in Cleanup.
 */
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDashboard
{
    public class FundReqChartDialogViewModel : BaseNavigationViewModel {
        private FundReqChartData _chartData;
        
        public FundReqChartData ChartData
        {
            get => _chartData;
            set => Set(ExpressionUtility.Argument(() => ChartData), ref _chartData, value);
        }
        
        public FundReqChartDialogViewModel() : base("Funding Analysis", "Funding Analysis") { }

        protected override void Refresh(object parameter) {
            // Any other parameter type, including null, leaves the current ChartData in place
            // before the base refresh runs.
            if (parameter is FundReqChartData) ChartData = (FundReqChartData) parameter;
            base.Refresh(parameter);
        }

        /// <summary>
        /// The chart data is cleaned up and dropped before the base cleanup.
        /// </summary>
        public override void Cleanup() {
            if (_chartData != null) {
                _chartData.Cleanup();
                _chartData = null;
            }
            base.Cleanup();
        }
    }
}
