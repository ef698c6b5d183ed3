/*
 * Minimal WPF user control code-behind in which the constructor's single step loads the control's
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for ViewOrderLinksTabView.xaml
    /// </summary>
    public partial class ViewOrderLinksTabView : UserControl
    {
        public ViewOrderLinksTabView()
        {
            // Loads the markup for this control, and nothing else happens during construction.
            InitializeComponent();
        }
    }
}
