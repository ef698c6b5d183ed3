/*
 * WPF user control whose code-behind only loads its markup and holds no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ContractLength
{
    /// <summary>
    /// Interaction logic for ContractLengthLogsTabView.xaml
    /// </summary>
    public partial class ContractLengthLogsTabView : UserControl
    {
        public ContractLengthLogsTabView()
        {
            // Creates the visual tree from the XAML; named elements cannot be used before this
            // call.
            InitializeComponent();
        }
    }
}
