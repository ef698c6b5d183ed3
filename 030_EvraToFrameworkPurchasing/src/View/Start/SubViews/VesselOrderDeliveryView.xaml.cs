/*
 * Plain WPF user control code-behind in which construction only loads the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for VesselOrderDeliveryView.xaml
    /// </summary>
    public partial class VesselOrderDeliveryView : UserControl
    {
        public VesselOrderDeliveryView()
        {
            // Creates the element tree described in the XAML before the control is shown.
            InitializeComponent();
        }
    }
}
