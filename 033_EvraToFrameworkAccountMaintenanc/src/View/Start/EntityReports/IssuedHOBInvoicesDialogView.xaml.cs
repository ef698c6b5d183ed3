/*
 * Code-behind for a WPF user control whose layout comes wholly from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for IssuedHOBInvoicesDialogView.xaml
    /// </summary>
    public partial class IssuedHOBInvoicesDialogView : UserControl
    {
        public IssuedHOBInvoicesDialogView()
        {
            // Builds the control's element tree from that XAML when the control is created.
            this.InitializeComponent();
        }
    }
}
