/*
 * Code-behind for a WPF user control that adds no behaviour beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AwaitingFinalisationConsolidated.AwaitingFinalisationSubTabConsolidated
{
    /// <summary>
    /// Interaction logic for SideDetailNSView.xaml
    /// </summary>
    public partial class SideDetailNSView : UserControl
    {
        public SideDetailNSView()
        {
            // Without this call the control shows none of its XAML content.
            InitializeComponent();
        }
    }
}
