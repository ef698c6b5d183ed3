/*
 * A WPF UserControl that only loads its XAML; its fields and layout all come from the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselVatMaintainer
{
    /// <summary>
    /// Interaction logic for VesVatMaintainerAddVatAccDialogView.xaml
    /// </summary>
    public partial class VesVatMaintainerAddVatAccDialogView : UserControl
    {
        public VesVatMaintainerAddVatAccDialogView()
        {
            // Named elements in the markup are null until this call builds them.
            InitializeComponent();
        }
    }
}
