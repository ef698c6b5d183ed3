/*
 * WPF user control with no code of its own beyond building its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.EnterSupplierQuote
{
    public partial class SupplierEnterQuoteSummaryView : UserControl
    {
        public SupplierEnterQuoteSummaryView()
        {
            // Instantiates the elements declared in markup; until then the control has no content.
            InitializeComponent();
        }
    }
}
