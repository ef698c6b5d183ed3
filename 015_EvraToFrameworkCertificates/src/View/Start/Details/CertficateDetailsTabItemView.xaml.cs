/*
 * WPF user control that adds no behaviour beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for CertficateDetailsTabItemView.xaml
    /// </summary>
    public partial class CertficateDetailsTabItemView : UserControl
    {
        public CertficateDetailsTabItemView()
        {
            // Named elements declared in the XAML stay null until this call runs.
            InitializeComponent();
        }
    }
}
