namespace EvraTo.Framework.Budget.View.Start.Maintainer.PortAgencyMaintainer
{
    /// <summary>
    /// Interaction logic for PortAgencyDetailTabView.xaml: the port agency costs of the chosen
    /// year by trading area, with their save, cancel, add and export.
    /// </summary>
    public partial class PortAgencyDetailTabView
    {
        public PortAgencyDetailTabView()
        {
            InitializeComponent();
        }
    }
}
