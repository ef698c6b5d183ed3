/*
 * Code-behind for a WPF user control with no logic of its own; its constructor only loads the
 * content declared in its XAML.
 */
namespace EvraTo.Framework.Certificates.View.Start.AddCertificates
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddCertificateDetailView.xaml
    /// </summary>
    public partial class AddCertificateDetailView : UserControl
    {
        public AddCertificateDetailView()
        {
            InitializeComponent();
        }
    }
}
