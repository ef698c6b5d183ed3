/*
 * WPF user control for the e-permit role-mapping tab; its code only builds the visual tree defined
 * in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer
{
    /// <summary>
    /// Interaction logic for EPermitEditMapRoleTabView.xaml
    /// </summary>
    public partial class EPermitEditMapRoleTabView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent has to run here, since the markup is never parsed otherwise.
        /// </summary>
        public EPermitEditMapRoleTabView() { this.InitializeComponent(); }
    }
}
