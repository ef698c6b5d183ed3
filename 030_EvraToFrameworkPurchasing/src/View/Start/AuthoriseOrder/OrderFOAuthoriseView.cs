/*
 * Code-behind for a WPF user control, whose constructor loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AuthoriseOrder;

public partial class OrderFOAuthoriseView : UserControl
{
    public OrderFOAuthoriseView()
    {
        InitializeComponent();
    }
}
