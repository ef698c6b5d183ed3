namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using EvraTo.Framework.Budget.ViewModel.Start.Data;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Radpiechart initialisation
    /// </summary>
    public class RadPieChartViewModel : BaseViewModel
    {
        /// <summary>
        /// Pie Chart<see cref="PieChartData"/> contains
        /// the data for loading the pie charts.
        /// </summary>
        private List<PieChartData> _pieChartDataList;

        /// <summary>
        /// _isVisible backing Field for IsVisible visibility of GroupBox.
        /// </summary>
        private bool _isVisible;

        /// <summary>
        /// Gets or sets the PieChartDataList <see cref="PieChartDataList" />.
        /// </summary>
        public List<PieChartData> PieChartDataList
        {
            get
            {
                return this._pieChartDataList;
            }

            set
            {
                this.Set(() => this.PieChartDataList, ref this._pieChartDataList, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsVisible <see cref="IsVisible" />.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return this._isVisible;
            }

            set
            {
                this.Set(() => this.IsVisible, ref this._isVisible, value);
            }
        }

        /// <summary>
        /// Constructor for design mode
        /// </summary>
        public RadPieChartViewModel()
        {
            // The design-time sample gives the designer five equal slices so the chart layout is
            // visible without data.
            if (this.IsInDesignMode)
            {
                this.PieChartDataList = new List<PieChartData>();
                this.PieChartDataList.Add(new PieChartData { Description = 
                    "Label 1", PieAmount = 20 });
                this.PieChartDataList.Add(new PieChartData { Description = "Label 2", 
                    PieAmount = 20 });
                this.PieChartDataList.Add(new PieChartData
                { Description = "Label 3", 
                    PieAmount = 20 });
                this.PieChartDataList.Add(new PieChartData
                { Description = "Label 4", 
                    PieAmount = 20 });
                this.PieChartDataList.Add(new PieChartData
                { Description = "Label 5", 
                    PieAmount = 20 });
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RadPieChartViewModel"/> class.
        /// </summary>
        /// <param name="pieChartDataList">contains the data for loading the pie charts.</param>
        public RadPieChartViewModel(List<PieChartData> pieChartDataList)
        {
            // With a null list both properties keep their defaults, so the chart has no data and
            // IsVisible stays false.
            if (pieChartDataList != null)
            {
                // Visibility is computed before the list is assigned; a list that is empty or has
                // only zero or negative amounts leaves the chart hidden.
                this.IsVisible = pieChartDataList.Any(x => x.PieAmount > 0);
                this.PieChartDataList = pieChartDataList;
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Setting the property to null raises a change notification through Set, so the bound
            // chart drops its data before base cleanup runs.
            if (this.PieChartDataList != null)
            {
                this.PieChartDataList = null;
            }

            base.Cleanup();
        }
    }
}
