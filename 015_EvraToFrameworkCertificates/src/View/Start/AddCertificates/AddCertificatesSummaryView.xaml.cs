/*
 * Code-behind for a WPF user control with no behavior written in code; its constructor only loads
 * the content declared in the matching XAML markup.
 */
namespace EvraTo.Framework.Certificates.View.Start.AddCertificates
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Interaction logic for AddCertificatesSummaryView.xaml
    /// </summary>
    public partial class AddCertificatesSummaryView : UserControl
    {
        public AddCertificatesSummaryView()
        {
            InitializeComponent();
        }
    }
}
