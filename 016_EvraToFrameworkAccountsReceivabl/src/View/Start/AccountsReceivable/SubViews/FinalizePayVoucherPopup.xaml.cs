/*
 * A WPF UserControl whose code-behind only loads the XAML layout of FinPayVoucherErrDialogView.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.SubViews
{
    /// <summary>
    /// Interaction logic for FinPayVoucherErrDialogView.xaml
    /// </summary>
    public partial class FinPayVoucherErrDialogView : UserControl
    {
        public FinPayVoucherErrDialogView()
        {
            // Builds the visual tree from the markup before anything reads its elements.
            InitializeComponent();
        }
    }
}
