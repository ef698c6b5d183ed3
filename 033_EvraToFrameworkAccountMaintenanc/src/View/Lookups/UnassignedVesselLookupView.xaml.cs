/*
 * Code-behind for a WPF user control that only loads its XAML-declared content in the constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Lookups
{
    /// <summary>
    /// Interaction logic for UnassignedVesselLookupView.xaml
    /// </summary>
    public partial class UnassignedVesselLookupView : UserControl
    {
        public UnassignedVesselLookupView()
        {
            // Without this call none of the markup-defined elements would be created or shown.
            InitializeComponent();
        }
    }
}
