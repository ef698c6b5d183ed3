/*
 * Code-behind for a WPF user control whose constructor only loads its XAML layout, and
 * InitializeComponent must run before any named element from that markup is used.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Map;
using Telerik.Windows.Controls.Primitives;

namespace EvraTo.Framework.AutoLog.View.VesselAIS
{
    /// <summary>
    /// Interaction logic for VesselAISPlotView.xaml
    /// </summary>
    public partial class VesselAISPlotView : UserControl
    {
        public VesselAISPlotView()
        {
            this.InitializeComponent();
        }
    }
}
