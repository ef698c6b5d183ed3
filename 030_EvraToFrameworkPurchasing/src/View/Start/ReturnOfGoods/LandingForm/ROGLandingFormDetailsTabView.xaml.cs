/*
 * WPF user control whose code-behind does nothing but load its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// Interaction logic for ROGLandingFormDetailsTabView.xaml
    /// </summary>
    public partial class ROGLandingFormDetailsTabView : UserControl
    {
        public ROGLandingFormDetailsTabView()
        {
            // Creates the elements declared in markup; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
