/*
 * Code-behind for a WPF user control that keeps no logic in code; its constructor only builds the
 * content declared in the matching XAML file.
 */
namespace EvraTo.Framework.Certificates.View.Start.Attachments
{
    using System.Windows;
    using System.Windows.Controls;
    using ViewModel.Start.Attachments;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Interaction logic for CertificatesAttachmentsTabView.xaml
    /// </summary>
    public partial class CertificatesAttachmentsTabView : UserControl
    {
        public CertificatesAttachmentsTabView()
        {
            InitializeComponent();
        }
    }
}
