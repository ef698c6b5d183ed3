/*
 * A WPF UserControl whose code-behind holds no state or handlers and only loads the layout
 * declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.SubViews
{
    /// <summary>
    /// Interaction logic for EntityUnallocatedCashDialogView.xaml
    /// </summary>
    public partial class EntityUnallocatedCashDialogView : UserControl
    {
        public EntityUnallocatedCashDialogView()
        {
            // Builds the controls described in the XAML; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
