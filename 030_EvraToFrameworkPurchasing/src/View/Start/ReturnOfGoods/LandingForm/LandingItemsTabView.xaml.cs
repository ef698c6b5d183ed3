/*
 * Code-behind for a WPF user control; all of its content is declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// Interaction logic for LandingItemsTabView.xaml
    /// </summary>
    public partial class LandingItemsTabView : UserControl
    {
        public LandingItemsTabView()
        {
            // Parses the markup and assigns the fields for any x:Name elements, so it must run
            // first.
            this.InitializeComponent();
        }
    }
}
