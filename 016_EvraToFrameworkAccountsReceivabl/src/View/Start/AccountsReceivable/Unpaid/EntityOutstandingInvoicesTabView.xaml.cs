/*
 * Code-behind for a WPF user control whose layout and behavior come entirely from its paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.Unpaid
{
    /// <summary>
    /// Interaction logic for EntityOutstandingInvoicesTabView.xaml
    /// </summary>
    public partial class EntityOutstandingInvoicesTabView : UserControl
    {
        public EntityOutstandingInvoicesTabView()
        {
            // Builds the elements declared in the XAML, and fields for named elements stay null
            // until this call assigns them.
            InitializeComponent();
        }
    }
}
