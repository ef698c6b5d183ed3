/*
 * Code-behind for a WPF user control; it holds no logic and only builds the layout declared in its
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
    /// <summary>
    /// Interaction logic for CrewPaymentOnHoldNavigationView.xaml
    /// </summary>
    public partial class CrewPaymentOnHoldNavigationView : UserControl
    {
        public CrewPaymentOnHoldNavigationView()
        {
            this.InitializeComponent();
        }
    }
}
