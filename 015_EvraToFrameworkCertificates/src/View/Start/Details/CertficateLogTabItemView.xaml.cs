/*
 * Code-behind for a WPF user control whose content is defined entirely in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for CertficateLogTabItemView.xaml
    /// </summary>
    public partial class CertficateLogTabItemView : UserControl
    {
        public CertficateLogTabItemView()
        {
            // Builds the visual tree from the paired XAML; keep it first.
            InitializeComponent();
        }
    }
}
