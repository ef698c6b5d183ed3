/*
 * Code-behind for a XAML user control whose constructor only calls InitializeComponent, so the
 * layout and behaviour live in the matching markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.NonTradingVessel
{
    /// <summary>
    /// Interaction logic for NonTradingVesselDetailsView.xaml
    /// </summary>
    public partial class NonTradingVesselDetailsView : UserControl
    {
        public NonTradingVesselDetailsView()
        {
            InitializeComponent();
        }
    }
}
