/*
 * A WPF user control whose code-behind holds no logic; its layout comes from the paired XAML
 * markup.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for AddEditDefaultHFMDialogView.xaml
    /// </summary>
    public partial class AddEditDefaultHFMDialogView : UserControl
    {
        #region Constructor

        public AddEditDefaultHFMDialogView()
        {
            // Loads and builds the elements declared in the XAML, so this call must stay first.
            InitializeComponent();
        }

        #endregion
    }
}
