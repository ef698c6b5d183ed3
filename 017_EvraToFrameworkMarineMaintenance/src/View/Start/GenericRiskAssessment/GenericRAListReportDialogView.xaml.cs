/*
 * Code-behind for a WPF user control whose only code loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment
{
    /// <summary>
    /// Interaction logic for GenericRAListReportDialogView.xaml
    /// </summary>
    public partial class GenericRAListReportDialogView : UserControl
    {
        public GenericRAListReportDialogView()
        {
            // Builds the control's visual tree from its markup before it is displayed.
            InitializeComponent();
        }
    }
}
