/*
 * A WPF user control whose code-behind only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.PeriodEndProcessOverview
{
    /// <summary>
    /// Interaction logic for PeriodEndProcessOverviewStartView.xaml
    /// </summary>
    public partial class PeriodEndProcessOverviewStartView : UserControl
    {
        public PeriodEndProcessOverviewStartView()
        {
            // Without this call, the controls declared in the XAML are never created.
            this.InitializeComponent();
        }
    }
}
