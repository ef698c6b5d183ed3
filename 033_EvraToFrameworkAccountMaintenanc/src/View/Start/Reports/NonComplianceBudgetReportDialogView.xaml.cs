/*
 * Code-behind for a dialog view user control whose layout and behaviour come only from its XAML
 * counterpart.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for NonComplianceBudgetReportDialogView.xaml
    /// </summary>
    public partial class NonComplianceBudgetReportDialogView : UserControl
    {
        public NonComplianceBudgetReportDialogView()
        {
            // Parses and applies the XAML, creating the child elements and assigning the named
            // fields before the constructor ends.
            InitializeComponent();
        }
    }
}
