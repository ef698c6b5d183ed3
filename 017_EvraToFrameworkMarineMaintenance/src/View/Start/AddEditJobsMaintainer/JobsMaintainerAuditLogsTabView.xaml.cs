/*
 * Code-behind whose constructor only builds this WPF view's element tree from its compiled XAML.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Interaction logic for JobsMaintainerAuditLogsTabView.xaml
    /// </summary>
    public partial class JobsMaintainerAuditLogsTabView
    {
        public JobsMaintainerAuditLogsTabView()
        {
            InitializeComponent();
        }
    }
}
