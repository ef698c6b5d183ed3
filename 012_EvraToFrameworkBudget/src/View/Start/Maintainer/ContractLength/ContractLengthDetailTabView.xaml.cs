/*
 * WPF user control that only loads its XAML layout and keeps no state in code-behind.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ContractLength
{
    /// <summary>
    /// Interaction logic for ContractLengthDetailTabView.xaml
    /// </summary>
    public partial class ContractLengthDetailTabView : UserControl
    {
        public ContractLengthDetailTabView()
        {
            // Loads the XAML markup and connects named elements, which are null until then.
            InitializeComponent();
        }
    }
}
