/*
 * Code-behind for the vessel whitelist control; it only loads its XAML and is paired with
 * VesselWhitelistViewModel in ModuleInit.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.VesselWhitelist
{
    /// <summary>
    /// Interaction logic for VesselWhitelistView.xaml
    /// </summary>
    public partial class VesselWhitelistView : UserControl
    {
        public VesselWhitelistView()
        {
            InitializeComponent();
        }
    }
}
