/*
 * Code-behind for a WPF user control; the constructor loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.SharedGroupBox
{
    /// <summary>
    /// Interaction logic for FreshWaterDetailsView.xaml
    /// </summary>
    public partial class FreshWaterDetailsView : UserControl
    {
        public FreshWaterDetailsView()
        {
            // Generated from the XAML, this call creates and wires the declared elements before
            // the control is used.
            InitializeComponent();
        }
    }
}
