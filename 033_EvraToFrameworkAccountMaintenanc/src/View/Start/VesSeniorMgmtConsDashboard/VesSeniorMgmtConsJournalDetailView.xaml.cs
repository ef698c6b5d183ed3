/*
 * WPF code-behind whose constructor builds the view entirely from its XAML markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.VesSeniorMgmtConsDashboard
{
    /// <summary>
    /// Interaction logic for VesSeniorMgmtConsJournalDetailView.xaml
    /// </summary>
    public partial class VesSeniorMgmtConsJournalDetailView
    {
        public VesSeniorMgmtConsJournalDetailView()
        {
            // Without this call none of the XAML-declared elements exist.
            this.InitializeComponent();
        }
    }
}
