/*
 * Code-behind for a WPF user control whose constructor only builds the control from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated
{
    /// <summary>
    /// Interaction logic for ByPayeeSubTabNSView.xaml
    /// </summary>
    public partial class ByPayeeSubTabNSView : UserControl
    {
        public ByPayeeSubTabNSView()
        {
            // Named elements from the XAML are null until this call returns.
            InitializeComponent();
        }
    }
}
