/*
 * Code-behind for a WPF user control; all of its layout lives in the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    /// <summary>
    /// Interaction logic for ShipmoneyTabView.xaml
    /// </summary>
    public partial class ShipmoneyTabView : UserControl
    {
        public ShipmoneyTabView()
        {
            // Loads the XAML-defined element tree into this control.
            InitializeComponent();
        }
    }
}
