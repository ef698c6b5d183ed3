/*
 * Declares a WPF user control that adds no code-behind logic; creating it only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting
{
    /// <summary>
    /// Interaction logic for ReOpenOBCAPeriodReasonDialogView.xaml
    /// </summary>
    public partial class ReOpenOBCAPeriodReasonDialogView : System.Windows.Controls.UserControl
    {
        public ReOpenOBCAPeriodReasonDialogView()
        {
            // Until this runs, none of the markup's elements, bindings or handlers exist.
            InitializeComponent();
        }
    }
}
