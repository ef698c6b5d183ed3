/*
 * A WPF user control that holds no code of its own; everything it displays is defined in its XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountController
{
    /// <summary>
    /// Interaction logic for VesselAccountControllerSettingTabView.xaml
    /// </summary>
    public partial class VesselAccountControllerSettingTabView : UserControl
    {
        public VesselAccountControllerSettingTabView()
        {
            // Builds the elements declared in the matching XAML, and must run before any named
            // child element is used.
            this.InitializeComponent();
        }
    }
}
