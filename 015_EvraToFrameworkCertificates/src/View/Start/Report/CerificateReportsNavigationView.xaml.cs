/*
 * Code-behind whose constructor only calls InitializeComponent to build the view's XAML-defined
 * content, with no further logic.
 */
namespace EvraTo.Framework.Certificates.View.Start.Report
{
    /// <summary>
    /// Interaction logic for CerificateReportsNavigationView.xaml
    /// </summary>
    public partial class CerificateReportsNavigationView
    {
        public CerificateReportsNavigationView()
        {
            InitializeComponent();
        }
    }
}
