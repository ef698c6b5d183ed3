/*
 * WPF user control for the e-permit details tab; its only logic loads the layout and bindings
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer
{
    /// <summary>
    /// Interaction logic for EPermitEditDetailsTabView.xaml
    /// </summary>
    public partial class EPermitEditDetailsTabView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent must run first, or the control shows none of its XAML content.
        /// </summary>
        public EPermitEditDetailsTabView() { this.InitializeComponent(); }
    }
}
