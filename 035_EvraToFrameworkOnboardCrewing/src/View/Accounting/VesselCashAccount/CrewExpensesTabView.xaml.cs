/*
 * WPF user control whose content is defined entirely in its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    /// <summary>
    /// Interaction logic for CrewExpensesTabView.xaml
    /// </summary>
    public partial class CrewExpensesTabView : UserControl
    {
        public CrewExpensesTabView()
        {
            // Builds this control's element tree from that markup.
            InitializeComponent();
        }
    }
}
