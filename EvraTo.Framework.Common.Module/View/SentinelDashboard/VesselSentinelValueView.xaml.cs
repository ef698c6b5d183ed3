/*
 * A WPF user control with no logic of its own; InitializeComponent builds it from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.SentinelDashboard
{
    /// <summary>
    /// The vessel's sentinel value.
    /// </summary>
    public partial class VesselSentinelValueView : UserControl
    {
        public VesselSentinelValueView()
        {
            InitializeComponent();
        }
    }
}
