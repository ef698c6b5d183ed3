using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Finance.View
{
    /// <summary>
    /// Interaction logic for FNOverviewDiscountedInvoiceView.xaml
    /// </summary>
    public partial class FNOverviewDiscountedInvoiceView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FNOverviewDiscountedInvoiceView" /> class.
        /// </summary>
        public FNOverviewDiscountedInvoiceView()
        {
            // InitializeComponent loads the XAML grid of payment and bank amounts; without it the
            // control stays empty.
            this.InitializeComponent();
        }
    }
}
