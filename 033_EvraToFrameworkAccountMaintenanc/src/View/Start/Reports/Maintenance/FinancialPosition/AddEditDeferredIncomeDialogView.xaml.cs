/*
 * A WPF user control with an empty code-behind; everything it shows is declared in the matching
 * XAML file.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for AddEditDeferredIncomeDialogView.xaml
    /// </summary>
    public partial class AddEditDeferredIncomeDialogView : UserControl
    {
        #region Constructor

        public AddEditDeferredIncomeDialogView()
        {
            // Builds the XAML-declared tree, and any code reading named elements must run after
            // it.
            InitializeComponent();
        }

        #endregion
    }
}
