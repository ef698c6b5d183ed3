/*
 * Code-behind for a XAML dialog view; its constructor only loads the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for RightShipVesselMaintainerDialogView.xaml
    /// </summary>
    public partial class RightShipVesselMaintainerDialogView
    {
        public RightShipVesselMaintainerDialogView()
        {
            // Builds the controls declared in the matching XAML, so the dialog is otherwise empty.
            InitializeComponent();
        }
    }
}
