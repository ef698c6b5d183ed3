/*
 * Code-behind for a WPF view whose constructor only loads the content declared in its XAML markup,
 * with no other logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.AddCertificates
{
    /// <summary>
    /// Interaction logic for SelectCertificateView.xaml
    /// </summary>
    public partial class SelectCertificateView
    {
        public SelectCertificateView()
        {
            InitializeComponent();
        }
    }
}
