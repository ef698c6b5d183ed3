/*
 * Code-behind for a WPF UserControl whose content comes from its XAML markup, with no logic beyond
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FleetMessageMaintainer
{
    /// <summary>
    /// Interaction logic for FleetMessageMaintainerStartView.xaml
    /// </summary>
    public partial class FleetMessageMaintainerStartView : UserControl
    {
        #region Constructor Declarations

        public FleetMessageMaintainerStartView()
        {
            // Builds the elements declared in XAML; without this call the control would show
            // nothing.
            this.InitializeComponent();
        }

        #endregion

    }
}
