/*
 * Code-behind for a WPF dialog view; the constructor only loads its XAML, and all layout and
 * display come from that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.InterCompanySettlement
{
    /// <summary>
    /// Interaction logic for SettlementValidationErrorsDialogView.xaml
    /// </summary>
    public partial class SettlementValidationErrorsDialogView
    {
        public SettlementValidationErrorsDialogView()
        {
            // Instantiates the elements declared in the markup, so code using named elements must
            // follow this call.
            InitializeComponent();
        }
    }
}
