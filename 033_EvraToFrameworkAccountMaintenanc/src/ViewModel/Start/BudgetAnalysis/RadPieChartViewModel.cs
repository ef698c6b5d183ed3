/*
 * Backs a pie chart with a list of slices and a flag for whether to show it. The designer gets
 * five equal sample slices, while runtime code passes its own list, which also decides visibility.
 * Cleanup drops the list before the base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.BudgetAnalysis
{
    public class RadPieChartViewModel : BaseViewModel
    {
        private List<PieChartData> _pieChartDataList;
        private bool _isVisible;

        public List<PieChartData> PieChartDataList
        {
            get => _pieChartDataList;
            set => Set(() => PieChartDataList, ref _pieChartDataList, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => Set(() => IsVisible, ref _isVisible, value);
        }


        public RadPieChartViewModel()
        {
            // Only the designer gets sample slices; at runtime this constructor leaves the list
            // null and IsVisible false.
            if (IsInDesignMode)
            {
                PieChartDataList = new List<PieChartData>();
                PieChartDataList.Add(new PieChartData {Description = "Label 1", PieAmount = 20});
                PieChartDataList.Add(new PieChartData {Description = "Label 2", PieAmount = 20});
                PieChartDataList.Add(new PieChartData {Description = "Label 3", PieAmount = 20});
                PieChartDataList.Add(new PieChartData {Description = "Label 4", PieAmount = 20});
                PieChartDataList.Add(new PieChartData {Description = "Label 5", PieAmount = 20});
            }
        }

        public RadPieChartViewModel(List<PieChartData> pieChartDataList)
        {
            // A null list keeps both defaults, so the chart stays hidden with no data.
            if (pieChartDataList != null)
            {
                // For amounts 0, 0 and 5 the chart shows; an empty list or all zero or negative
                // amounts hide it.
                IsVisible = pieChartDataList.Any(x => x.PieAmount > 0) ;
                PieChartDataList = pieChartDataList;
            }

        }

        public override void Cleanup()
        {
            if (PieChartDataList != null)
            {
                // This goes through the property setter, not the field, so the change passes
                // through Set.
                PieChartDataList = null;
            }
            base.Cleanup();
        }
    }
}
