/*
 * WPF user control code-behind whose constructor loads the XAML layout, with no added behaviour.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer
{
    public partial class AddTradingAreaView : UserControl
    {
        public AddTradingAreaView()
        {
            this.InitializeComponent();
        }
    }
}
