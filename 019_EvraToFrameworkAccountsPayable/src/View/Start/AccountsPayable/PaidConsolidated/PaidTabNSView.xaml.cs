/*
 * Code-behind for a WPF user control; constructing it just loads its XAML-defined layout, with no
 * added logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.PaidConsolidated
{
    /// <summary>
    /// Interaction logic for PaidTabNSView.xaml
    /// </summary>
    public partial class PaidTabNSView : UserControl
    {
        public PaidTabNSView()
        {
            InitializeComponent();
        }
    }
}
