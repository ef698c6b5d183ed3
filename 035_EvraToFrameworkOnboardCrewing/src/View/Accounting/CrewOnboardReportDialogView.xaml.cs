/*
 * Declares a WPF user control whose constructor only turns its XAML markup into the live element
 * tree.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting
{
    /// <summary>
    /// Interaction logic for CrewOnboardReportDialogView.xaml
    /// </summary>
    public partial class CrewOnboardReportDialogView : System.Windows.Controls.UserControl
    {
        public CrewOnboardReportDialogView()
        {
            // Without this call the control would render empty.
            InitializeComponent();
        }
    }
}
