/*
 * WPF user control code-behind whose only work is building the content declared in its XAML.
 */
#region References

using System.Windows.Controls;
#endregion
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    /// <summary>
    /// Interaction logic for CashAccountTabView.xaml
    /// </summary>
    public partial class CashAccountTabView : UserControl
    {
        public CashAccountTabView()
        {
            // Must run before any named element is used, since those fields stay null until the
            // markup loads.
            InitializeComponent();
        }
    }
}
