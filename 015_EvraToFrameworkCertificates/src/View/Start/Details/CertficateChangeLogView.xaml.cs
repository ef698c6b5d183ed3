/*
 * Code-behind for a WPF user control that only builds the elements declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for CertficateChangeLogView.xaml
    /// </summary>
    public partial class CertficateChangeLogView : UserControl
    {
        public CertficateChangeLogView()
        {
            // Builds the XAML-declared elements; skipping it leaves the control blank.
            InitializeComponent();
        }
    }
}
