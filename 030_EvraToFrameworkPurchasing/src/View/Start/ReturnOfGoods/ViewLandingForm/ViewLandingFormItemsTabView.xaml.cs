/*
 * WPF user control code-behind; all content and bindings come from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// Interaction logic for ViewLandingFormItemsTabView.xaml
    /// </summary>
    public partial class ViewLandingFormItemsTabView : UserControl
    {
        public ViewLandingFormItemsTabView()
        {
            // Creates the elements declared in XAML, so it must precede any use of them.
            InitializeComponent();
        }
    }
}
