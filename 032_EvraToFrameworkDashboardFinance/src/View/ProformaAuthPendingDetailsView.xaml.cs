using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Finance.View
{
    /// <summary>
    /// Interaction logic for ProformaAuthPendingDetailsView.xaml
    /// </summary>
    public partial class ProformaAuthPendingDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProformaAuthPendingDetailsView" /> class.
        /// </summary>
        public ProformaAuthPendingDetailsView()
        {
            // InitializeComponent loads the XAML grid of proforma orders pending authorisation;
            // without it nothing renders.
            this.InitializeComponent();
        }
    }
}
