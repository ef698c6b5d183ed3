namespace EvraTo.Framework.Certificates.View.Start.Report
{
    /// <summary>
    /// Interaction logic for AssociationReportView.xaml
    /// </summary>
    public partial class AssociationReportView
    {
        public AssociationReportView()
        {
            // Builds the association report layout from its XAML.
            InitializeComponent();
        }
    }
}
