/*
 * WPF user control code-behind; the constructor loads the XAML-declared elements and does nothing
 * more.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Victualing
{
    public partial class VictualingStartItemsView : UserControl
    {
        public VictualingStartItemsView()
        {
            this.InitializeComponent();
        }
    }
}
