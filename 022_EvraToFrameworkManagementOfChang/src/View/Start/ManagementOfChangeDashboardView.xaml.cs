/*
 * WPF user control whose layout is defined in the matching XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ManagementOfChangeDashboardView.xaml
    /// </summary>
    public partial class ManagementOfChangeDashboardView : UserControl
    {
        public ManagementOfChangeDashboardView()
        {
            // Builds the element tree from that markup when the control is constructed.
            InitializeComponent();
        }
    }
}
