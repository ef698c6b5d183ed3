/*
 * Backs a WPF user control that defines nothing in code; its layout comes from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable
{
    /// <summary>
    /// Interaction logic for CrewConfirmPaymentTypeTabView.xaml
    /// </summary>
    public partial class CrewConfirmPaymentTypeTabView : UserControl
    {
        public CrewConfirmPaymentTypeTabView()
        {
            // Must run in the constructor so the markup's elements exist before display.
            InitializeComponent();
        }
    }
}
