namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    #region Using Directives

    using System.Windows;
    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for HazardFurtherControlMeasureTabView.xaml
    /// </summary>
    public partial class HazardFurtherControlMeasureTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HazardFurtherControlMeasureTabView"/> class.
        /// </summary>
        public HazardFurtherControlMeasureTabView()
        {
            // Builds the measure grid and the risk matrix. The matrix has one likelihood column
            // and five severity columns, from minor to disastrous, so each cell pairs one
            // likelihood with one severity.
            InitializeComponent();
        }
        #endregion
    }
}
