/*
 * Code-behind for a WPF dialog control whose constructor only builds the content declared in its
 * paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    public partial class DownloadPaymentFileDialogView : UserControl
    {
        public DownloadPaymentFileDialogView()
        {
            InitializeComponent();
        }
    }
}
