/*
 * Code-behind for a WPF user control that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// Interaction logic for ViewLandingFormNavigationView.xaml
    /// </summary>
    public partial class ViewLandingFormNavigationView : UserControl
    {
        public ViewLandingFormNavigationView()
        {
            // Named elements from the markup exist only after this call returns.
            InitializeComponent();
        }
    }
}
