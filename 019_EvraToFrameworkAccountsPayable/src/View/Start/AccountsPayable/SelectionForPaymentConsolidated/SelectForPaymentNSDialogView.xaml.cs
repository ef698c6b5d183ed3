/*
 * Code-behind for a WPF user control that adds no behaviour beyond loading its XAML layout.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPaymentConsolidated
{
    /// <summary>
    /// Interaction logic for SelectForPaymentNSDialogView.xaml
    /// </summary>
    public partial class SelectForPaymentNSDialogView : UserControl
    {
        public SelectForPaymentNSDialogView()
        {
            // Builds the markup's elements inside the constructor, so they exist as soon as the
            // control does.
            this.InitializeComponent();
        }
    }
}
