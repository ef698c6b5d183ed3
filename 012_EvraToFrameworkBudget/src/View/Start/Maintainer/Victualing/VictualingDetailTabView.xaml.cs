/*
 * WPF user control code-behind; the constructor builds the XAML-defined element tree and adds no
 * logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Victualing
{
    public partial class VictualingDetailTabView : UserControl
    {
        public VictualingDetailTabView()
        {
            this.InitializeComponent();
        }
    }
}
