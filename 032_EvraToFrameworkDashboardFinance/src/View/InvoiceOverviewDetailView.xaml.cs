using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Finance.View
{
    /// <summary>
    /// Interaction logic for InvoiceOverviewDetailView.xaml
    /// </summary>
    public partial class InvoiceOverviewDetailView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceOverviewDetailView" /> class.
        /// </summary>
        public InvoiceOverviewDetailView()
        {
            // InitializeComponent loads the XAML invoice grid with its currency amounts and due
            // dates; skipping it leaves no grid.
            this.InitializeComponent();
        }
    }
}
