/*
 * WPF user control code-behind that keeps no state and only loads its XAML markup.
 */
#region References
#endregion



namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for VesselCashAccountNavigationView.xaml
    /// </summary>
    public partial class VesselCashAccountNavigationView : UserControl
    {
        public VesselCashAccountNavigationView()
        {
            // Without this call the control renders empty.
            InitializeComponent();
        }
    }
}
