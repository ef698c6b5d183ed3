/*
 * WPF user control whose code-behind holds no logic beyond loading the elements declared in its
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.VesselOwnerPartSearch
{
    /// <summary>
    /// Interaction logic for VesselOwnerPartLocationView.xaml
    /// </summary>
    public partial class VesselOwnerPartLocationView : UserControl
    {
        public VesselOwnerPartLocationView()
        {
            // Without this call none of the XAML-declared elements would exist at runtime.
            InitializeComponent();
        }
    }
}
