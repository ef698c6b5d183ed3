/*
 * Code-behind whose constructor only calls InitializeComponent to build the dialog's XAML-defined
 * content; it adds no behaviour.
 */
namespace EvraTo.Framework.Certificates.View.Start.Planning
{
    /// <summary>
    /// Interaction logic for CertificatesPortPlanningDialogView.xaml
    /// </summary>
    public partial class CertificatesPortPlanningDialogView
    {
        public CertificatesPortPlanningDialogView()
        {
            InitializeComponent();
        }
    }
}
