/*
 * WPF user control whose code-behind only loads its XAML markup and keeps no state of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ContractLength
{
    /// <summary>
    /// Interaction logic for ContractLengthStartItemsView.xaml
    /// </summary>
    public partial class ContractLengthStartItemsView : UserControl
    {
        public ContractLengthStartItemsView()
        {
            // Builds the control from its XAML, so this call must come before any use of named
            // elements.
            InitializeComponent();
        }
    }
}
