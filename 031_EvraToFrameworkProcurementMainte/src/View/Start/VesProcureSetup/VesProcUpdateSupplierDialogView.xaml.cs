/*
 * WPF user control code-behind that loads its XAML layout and passes hyperlink navigation requests
 * to a helper.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesProcureSetup
{
    public partial class VesProcUpdateSupplierDialogView : UserControl
    {
        public VesProcUpdateSupplierDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast requires the sender to be a Hyperlink, so attach this only to Hyperlink
        /// RequestNavigate events.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
