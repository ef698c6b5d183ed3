/*
 * Code-behind for the auxiliary override item view; all of its layout and behavior come from its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAuxiliariesOverride
{
    /// <summary>
    /// Interaction logic for VesselAuxiliaryOverrideItemView.xaml
    /// </summary>
    public partial class VesselAuxiliaryOverrideItemView
    {
        public VesselAuxiliaryOverrideItemView()
        {
            // Builds the visual tree from XAML, so anything that touches named elements must come
            // after this call.
            InitializeComponent();
        }
    }
}
