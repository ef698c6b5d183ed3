using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer
{
    /// <summary>
    /// Interaction logic for LinkedInvoiceTabView.xaml
    /// </summary>
    public partial class LinkedInvoiceTabView : UserControl
    {
        /// <summary>
        /// Project maintainer Invoice Tab View
        /// </summary>
        public LinkedInvoiceTabView()
        {
            // Loads the invoice markup, creating the busy indicator and invoice grid; named fields
            // are null until this call completes.
            this.InitializeComponent();
        }
    }
}
