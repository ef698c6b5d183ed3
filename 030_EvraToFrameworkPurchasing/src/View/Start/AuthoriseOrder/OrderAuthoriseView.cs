/*
 * WPF user control code-behind; the constructor just builds the layout declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AuthoriseOrder;

public partial class OrderAuthoriseView : UserControl
{
    public OrderAuthoriseView()
    {
        InitializeComponent();
    }
}
