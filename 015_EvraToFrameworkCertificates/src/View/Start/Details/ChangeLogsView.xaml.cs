/*
 * Empty code-behind for a WPF user control described by its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for ChangeLogsView.xaml
    /// </summary>
    public partial class ChangeLogsView : UserControl
    {
        public ChangeLogsView()
        {
            // Parses the XAML and connects its named elements to fields.
            InitializeComponent();
        }
    }
}
