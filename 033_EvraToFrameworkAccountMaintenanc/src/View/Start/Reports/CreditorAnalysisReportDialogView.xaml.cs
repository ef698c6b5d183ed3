/*
 * A dialog user control with no code-behind logic; its constructor only builds its content.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for CreditorAnalysisReportDialogView.xaml
    /// </summary>

    public partial class CreditorAnalysisReportDialogView : UserControl
    {
        public CreditorAnalysisReportDialogView()
        {
            // Creates the element tree; the control shows nothing until this has run.
            InitializeComponent();
        }
    }
}
