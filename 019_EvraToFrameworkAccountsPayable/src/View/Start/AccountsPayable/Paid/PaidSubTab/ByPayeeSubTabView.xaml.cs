/*
 * WPF user-control code-behind whose constructor builds the XAML layout, then sets a private
 * row-export flag to true.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.Paid.PaidSubTab
{
    public partial class ByPayeeSubTabView : UserControl
    {
        bool rowExportEnable;

        public ByPayeeSubTabView()
        {
            InitializeComponent();
            rowExportEnable = true;
        }
    }
}
