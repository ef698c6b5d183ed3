/*
 * A WPF user control with no added behavior in code; the XAML markup defines all of it.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for AddEditServiceTypeDialogView.xaml
    /// </summary>
    public partial class AddEditServiceTypeDialogView : UserControl
    {
        #region Constructor

        public AddEditServiceTypeDialogView()
        {
            // Without this call the control would render empty, because the XAML tree is never
            // loaded.
            InitializeComponent();
        }

        #endregion
    }
}
