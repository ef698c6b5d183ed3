/*
 * Code-behind for a WPF user control: the constructor only calls InitializeComponent, which builds
 * the control from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase.VoyageReporting
{
    /// <summary>
    /// The vessel's primary charter.
    /// </summary>
    public partial class VesselPrimaryCharterDetailResponseView : UserControl
    {
        public VesselPrimaryCharterDetailResponseView()
        {
            InitializeComponent();
        }
    }
}
