/*
 * WPF user control with no logic of its own beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    /// <summary>
    /// Interaction logic for SlopchestAccountTabView.xaml
    /// </summary>
    public partial class SlopchestAccountTabView : UserControl
    {
        public SlopchestAccountTabView()
        {
            // Named XAML elements exist only after this call.
            InitializeComponent();
        }
    }
}
