/*
 * A WPF user control whose content is defined entirely in its XAML markup, with no logic in
 * code-behind.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountController
{
    /// <summary>
    /// Interaction logic for VesselAccountControllerLogTabView.xaml
    /// </summary>
    public partial class VesselAccountControllerLogTabView : UserControl
    {
        public VesselAccountControllerLogTabView()
        {
            // Loads and builds the paired XAML content; if this call is removed, the control shows
            // nothing.
            this.InitializeComponent();
        }
    }
}
