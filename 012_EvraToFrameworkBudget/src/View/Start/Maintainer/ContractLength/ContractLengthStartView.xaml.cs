/*
 * WPF user control that loads its XAML layout and has no logic in code-behind.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ContractLength
{
    /// <summary>
    /// Interaction logic for ContractLengthStartView.xaml
    /// </summary>
    public partial class ContractLengthStartView : UserControl
    {
        public ContractLengthStartView()
        {
            // Loads the markup and assigns named elements, which stay null until this runs.
            InitializeComponent();
        }
    }
}
