/*
 * WPF user control that holds no logic of its own; the XAML defines it.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for EditCertificatesWidzardView.xaml
    /// </summary>
    public partial class EditCertificatesWidzardView : UserControl
    {
        public EditCertificatesWidzardView()
        {
            // Loads the XAML; named elements are unavailable before this returns.
            InitializeComponent();
        }
    }
}
