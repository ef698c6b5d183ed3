/*
 * Code-behind for a WPF user control whose constructor only loads the control's XAML content.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CreateService
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ProcurementPreviouslyServicedView.xaml
    /// </summary>
    public partial class ProcurementPreviouslyServicedView : UserControl
    {
        public ProcurementPreviouslyServicedView()
        {
            // Defined by the XAML half of this partial class.
            this.InitializeComponent();
        }
    }
}
