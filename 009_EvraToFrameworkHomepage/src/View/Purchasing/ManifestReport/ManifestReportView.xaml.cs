/*
 * Code-behind for a manifest report user control; all content comes from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.ManifestReport
{
    /// <summary>
    /// Interaction logic for ManifestReportView.xaml
    /// </summary>
    public partial class ManifestReportView : UserControl
    {
        public ManifestReportView()
        {
            InitializeComponent();
        }
    }
}
