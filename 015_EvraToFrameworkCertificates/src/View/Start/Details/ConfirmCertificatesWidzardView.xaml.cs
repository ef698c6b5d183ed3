/*
 * WPF user control whose code-behind only loads the XAML it is declared with.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for ConfirmCertificatesWidzardView.xaml
    /// </summary>
    public partial class ConfirmCertificatesWidzardView : UserControl
    {
        public ConfirmCertificatesWidzardView()
        {
            // Code that touches controls from the markup must follow this call.
            InitializeComponent();
        }
    }
}
