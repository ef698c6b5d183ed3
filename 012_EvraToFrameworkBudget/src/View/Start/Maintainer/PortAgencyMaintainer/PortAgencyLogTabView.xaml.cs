namespace EvraTo.Framework.Budget.View.Start.Maintainer.PortAgencyMaintainer
{
    /// <summary>
    /// Interaction logic for PortAgencyLogTabView.xaml: the audit log of the port agency
    /// maintainer.
    /// </summary>
    public partial class PortAgencyLogTabView
    {
        public PortAgencyLogTabView()
        {
            InitializeComponent();
        }
    }
}
