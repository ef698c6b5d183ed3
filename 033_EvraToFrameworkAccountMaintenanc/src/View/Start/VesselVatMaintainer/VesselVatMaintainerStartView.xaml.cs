/*
 * A WPF UserControl whose only work is loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselVatMaintainer
{
    /// <summary>
    /// Interaction logic for VesselVatMaintainerStartView.xaml
    /// </summary>
    public partial class VesselVatMaintainerStartView : UserControl
    {             

        public VesselVatMaintainerStartView()
        {
            // Builds the visual tree; any code added to this constructor must come after this
            // call.
            InitializeComponent();
        }
    }
}
