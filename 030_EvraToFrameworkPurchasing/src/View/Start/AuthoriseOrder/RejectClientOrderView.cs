/*
 * WPF user control whose constructor does nothing beyond InitializeComponent, which builds the
 * visual tree from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AuthoriseOrder;

public partial class RejectClientOrderView : UserControl
{
    public RejectClientOrderView()
    {
        InitializeComponent();
    }
}
