/*
 * Defines a WPF user control whose layout lives in its XAML, while the code-behind only runs the
 * generated initializer.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for PaidPurchaseJournalDialogView.xaml
    /// </summary>
    public partial class PaidPurchaseJournalDialogView : UserControl
    {
        public PaidPurchaseJournalDialogView()
        {
            // Parses and attaches the markup's elements, so they exist once construction ends.
            InitializeComponent();
        }
    }
}
