/*
 * Code-behind for a XAML dialog user control; its constructor only loads the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for VesselKpiMaintainerDialogView.xaml
    /// </summary>
    public partial class VesselKpiMaintainerDialogView : UserControl
    {
        public VesselKpiMaintainerDialogView()
        {
            // Builds the controls declared in the matching XAML, so the dialog is otherwise empty.
            InitializeComponent();
        }
    }
}
