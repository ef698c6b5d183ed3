/*
 * A WPF UserControl with no behavior of its own; its constructor only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselVatMaintainer
{
    /// <summary>
    /// Interaction logic for VesVatMaintainerAddCoyDialogView.xaml
    /// </summary>
    public partial class VesVatMaintainerAddCoyDialogView : UserControl
    {
        public VesVatMaintainerAddCoyDialogView()
        {
            // Creates the elements declared in the markup; code that needs them must run after
            // this.
            InitializeComponent();
        }
    }
}
