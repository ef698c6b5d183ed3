/*
 * Backs a WPF user control whose elements come only from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable
{
    /// <summary>
    /// Interaction logic for CrewConfirmPaymentTabView.xaml
    /// </summary>
    public partial class CrewConfirmPaymentTabView : UserControl
    {
        public CrewConfirmPaymentTabView()
        {
            // Builds the declared elements; omitting it leaves named elements null.
            InitializeComponent();
        }
    }
}
