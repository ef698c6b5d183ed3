/*
 * WPF user control code-behind; the control's content is defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselVatAccounting
{
    public partial class VesselGeneralLedgerTabView : UserControl
    {
        public VesselGeneralLedgerTabView()
        {
            // Builds the element tree declared in the matching XAML markup.
            InitializeComponent();
        }
    }
}
