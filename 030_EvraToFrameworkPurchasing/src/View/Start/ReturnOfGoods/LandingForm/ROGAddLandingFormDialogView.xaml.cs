/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// Interaction logic for ROGAddLandingFormDialogView.xaml
    /// </summary>
    public partial class ROGAddLandingFormDialogView : UserControl
    {
        public ROGAddLandingFormDialogView()
        {
            // Generated by the XAML build step; it loads the markup into this instance.
            this.InitializeComponent();
        }
    }
}
