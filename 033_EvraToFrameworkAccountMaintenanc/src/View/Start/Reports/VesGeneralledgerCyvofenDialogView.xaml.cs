/*
 * Code-behind for a WPF user control that adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for VesGeneralledgerCyvofenDialogView.xaml
    /// </summary>
    public partial class VesGeneralledgerCyvofenDialogView : UserControl
    {
        public VesGeneralledgerCyvofenDialogView()
        {
            // Loads the paired XAML markup; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
