/*
 * WPF user control that loads its XAML layout; the code-behind adds no behavior or state.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ContractLength
{
    /// <summary>
    /// Interaction logic for ContractLengthStartItemView.xaml
    /// </summary>
    public partial class ContractLengthStartItemView : UserControl
    {
        public ContractLengthStartItemView()
        {
            // Parses and connects the XAML markup; named elements are null until it completes.
            InitializeComponent();
        }
    }
}
