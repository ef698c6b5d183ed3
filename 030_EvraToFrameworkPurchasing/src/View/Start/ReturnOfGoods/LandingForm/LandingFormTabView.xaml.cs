/*
 * Partial WPF user control class whose layout comes entirely from the matching XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// Interaction logic for LandingFormTabView.xaml
    /// </summary>
    public partial class LandingFormTabView : UserControl
    {
        public LandingFormTabView()
        {
            // Builds the visual tree from the markup before the control is used.
            this.InitializeComponent();
        }
    }
}
