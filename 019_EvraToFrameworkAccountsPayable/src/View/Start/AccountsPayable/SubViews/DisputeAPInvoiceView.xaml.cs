/*
 * Code-behind for a WPF user control that only loads its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
  public partial class DisputeAPInvoiceView : UserControl
  {
    public DisputeAPInvoiceView()
    {
      InitializeComponent();
    }
  }
}
