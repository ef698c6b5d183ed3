/*
 * WPF user-control code-behind whose constructor only builds the layout declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.Paid
{
    public partial class PaidTabView : UserControl
    {
        public PaidTabView()
        {
            InitializeComponent();
        }
    }
}
