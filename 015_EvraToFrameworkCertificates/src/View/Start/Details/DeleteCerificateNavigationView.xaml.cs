/*
 * Code-behind for a WPF user control with all content declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for DeleteCerificateNavigationView.xaml
    /// </summary>
    public partial class DeleteCerificateNavigationView : UserControl
    {
        public DeleteCerificateNavigationView()
        {
            // Creates the controls described in the XAML before the instance is used.
            InitializeComponent();
        }
    }
}
