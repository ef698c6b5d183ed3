/*
 * Builds a WPF user control entirely from XAML and adds nothing in code beyond the constructor.
 */
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for RevisedTrialBalanceDialogView.xaml
    /// </summary>
    public partial class RevisedTrialBalanceDialogView : UserControl
    {
        public RevisedTrialBalanceDialogView()
        {
            // Loads the markup; without it the control shows no content.
            InitializeComponent();
        }
    }
}
