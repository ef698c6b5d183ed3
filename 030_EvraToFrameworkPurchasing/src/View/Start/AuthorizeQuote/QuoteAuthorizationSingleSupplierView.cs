/*
 * Code-behind of a WPF UserControl; its constructor calls InitializeComponent so the elements
 * declared in markup exist.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AuthorizeQuote;

public partial class QuoteAuthorizationSingleSupplierView : UserControl
{
    public QuoteAuthorizationSingleSupplierView()
    {
        InitializeComponent();
    }
}
