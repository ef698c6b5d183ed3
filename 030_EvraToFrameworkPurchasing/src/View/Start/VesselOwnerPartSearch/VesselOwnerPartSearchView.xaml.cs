/*
 * WPF user control with no code-behind behavior; its content comes entirely from the accompanying
 * XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.VesselOwnerPartSearch
{
    /// <summary>
    /// Interaction logic for VesselOwnerPartSearchView.xaml
    /// </summary>
    public partial class VesselOwnerPartSearchView : UserControl
    {
        public VesselOwnerPartSearchView()
        {
            // Loads and instantiates the XAML markup so the control has its declared content.
            InitializeComponent();
        }
    }
}
