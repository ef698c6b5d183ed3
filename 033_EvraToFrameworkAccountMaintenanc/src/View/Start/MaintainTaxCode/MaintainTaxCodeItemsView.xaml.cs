using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MaintainTaxCode
{
    /// <summary>
    /// Interaction logic for MaintainTaxCodeItemsView.xaml
    /// </summary>
    public partial class MaintainTaxCodeItemsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaintainTaxCodeItemsView"/> class.
        /// </summary>
        public MaintainTaxCodeItemsView()
        {
            // InitializeComponent creates the side list and its company list box; no data context
            // is set here, so the host must provide one.
            this.InitializeComponent();
        }
    }
}
