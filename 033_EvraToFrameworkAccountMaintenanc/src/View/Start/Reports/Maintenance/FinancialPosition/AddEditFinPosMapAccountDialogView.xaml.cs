/*
 * A WPF UserControl with only a constructor here; its content and bindings come from the XAML
 * partial.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for AddEditFinPosMapAccountDialogView.xaml
    /// </summary>
    public partial class AddEditFinPosMapAccountDialogView : UserControl
    {
        #region Constructor

        public AddEditFinPosMapAccountDialogView()
        {
            // Connects this partial class to its XAML, creating the declared elements before the
            // constructor returns.
            InitializeComponent();
        }

        #endregion
    }
}
