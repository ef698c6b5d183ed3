/*
 * Code-behind for a WPF user control that has no logic of its own beyond loading its XAML-defined
 * content.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CreateNewRequisition
{
    /// <summary>
    /// Interaction logic for CreateNewRequisitionSummaryView.xaml
    /// </summary>
    public partial class CreateNewRequisitionSummaryView : System.Windows.Controls.UserControl
    {
        public CreateNewRequisitionSummaryView()
        {
            // Builds the elements declared in the paired XAML; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
