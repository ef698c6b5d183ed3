/*
 * Code-behind for a WPF UserControl; construction loads the XAML layout and adds nothing else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AuthorizeQuote;

public partial class UnQuotedOrderLinesDetailView : UserControl
{
    public UnQuotedOrderLinesDetailView()
    {
        InitializeComponent();
    }
}
