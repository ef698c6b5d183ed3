/*
 * Code-behind for a WPF user control with no logic of its own; the paired XAML defines its
 * content.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.UpdateAccrualDates
{
    using System.Windows.Controls;

    public partial class UpdateAccrualDatesDialogView : UserControl
    {
        public UpdateAccrualDatesDialogView()
        {
            // Builds the control's content from its XAML markup.
            InitializeComponent();
        }
    }
}
