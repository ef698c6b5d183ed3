/*
 * Code-behind for a WPF UserControl; its constructor only builds the layout declared in the paired
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentExplorer
{
    public partial class CopyToAnotherVesselDialogView : UserControl
    {
        public CopyToAnotherVesselDialogView() => this.InitializeComponent();
    }
}
