/*
 * Report view built as a WPF user control; what it displays is declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyageCargoPerformanceReportView.xaml
    /// </summary>
    public partial class VoyageCargoPerformanceReportView : UserControl
    {
        #region Constructor

        public VoyageCargoPerformanceReportView()
        {
            // Loads the markup into this control when it is constructed.
            this.InitializeComponent();
        }
        #endregion
    }
}
