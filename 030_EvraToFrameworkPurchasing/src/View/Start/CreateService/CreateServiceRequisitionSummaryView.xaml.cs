/*
 * Code-behind for a WPF user control; all of its layout and behavior come from its paired XAML
 * markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CreateService
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CreateServiceRequisitionSummaryView.xaml
    /// </summary>
    public partial class CreateServiceRequisitionSummaryView : UserControl
    {
        public CreateServiceRequisitionSummaryView()
        {
            // Loads the XAML markup and builds the control's element tree.
            this.InitializeComponent();
        }
    }
}
