/*
 * WPF user control whose constructor just loads the XAML that defines its content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated
{
    /// <summary>
    /// Interaction logic for ByPayRunSubTabNSView.xaml
    /// </summary>
    public partial class ByPayRunSubTabNSView : UserControl
    {
        public ByPayRunSubTabNSView()
        {
            // Named elements from the XAML exist only once this call has run.
            InitializeComponent();
        }
    }
}
