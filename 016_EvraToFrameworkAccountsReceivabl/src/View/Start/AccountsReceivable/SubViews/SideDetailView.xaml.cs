/*
 * A WPF UserControl whose only code-behind is loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.SubViews
{
    /// <summary>
    /// Interaction logic for SideDetailView.xaml
    /// </summary>
    public partial class SideDetailView : UserControl
    {
        public SideDetailView()
        {
            // Loads the markup; without it no child controls exist.
            InitializeComponent();
        }
    }
}
