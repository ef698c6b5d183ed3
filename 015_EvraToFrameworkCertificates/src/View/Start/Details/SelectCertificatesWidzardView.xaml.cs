/*
 * WPF user control; all it shows is declared in the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for SelectCertificatesWidzardView.xaml
    /// </summary>
    public partial class SelectCertificatesWidzardView : UserControl
    {
        public SelectCertificatesWidzardView()
        {
            // Loads the XAML markup and wires its named elements to fields.
            InitializeComponent();
        }
    }
}
