/*
 * Pairs a trading area id with its name, both strings written through the base view model's
 * change-notifying Set, with no lookup or validation here.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class TradingArea : BaseViewModel
    {
        private string _tradingAreaId;
        public string TradingAreaId
        {
            get { return _tradingAreaId; }
            set { Set(() => TradingAreaId, ref _tradingAreaId, value); }
        }

        private string _tradingAreaName;
        public string TradingAreaName
        {
            get { return _tradingAreaName; }
            set { Set(() => TradingAreaName, ref _tradingAreaName, value); }
        }
    }
}
