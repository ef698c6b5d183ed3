/*
 * Code-behind for a WPF user control whose behaviour lives entirely in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// Interaction logic for ViewLandingFormDetailsTabView.xaml
    /// </summary>
    public partial class ViewLandingFormDetailsTabView : UserControl
    {
        public ViewLandingFormDetailsTabView()
        {
            // Loads the markup; any added constructor logic touching named elements must follow
            // it.
            InitializeComponent();
        }
    }
}
