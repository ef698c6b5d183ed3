/*
 * WPF user control whose code-behind does nothing but load its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// Interaction logic for ROGLandingFormItemsTabView.xaml
    /// </summary>
    public partial class ROGLandingFormItemsTabView : UserControl
    {
        public ROGLandingFormItemsTabView()
        {
            // Creates the elements declared in markup for this control.
            InitializeComponent();
        }
    }
}
