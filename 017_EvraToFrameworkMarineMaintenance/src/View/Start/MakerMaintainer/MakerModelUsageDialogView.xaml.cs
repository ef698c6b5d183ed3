/*
 * Defines the code-behind for a WPF user control; all visible content and bindings are declared in
 * its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for MakerModelUsageDialogView.xaml
    /// </summary>
    public partial class MakerModelUsageDialogView : UserControl
    {
        public MakerModelUsageDialogView()
        {
            // Creates the elements declared in the markup; they are available only after this
            // call.
            InitializeComponent();
        }
    }
}
