using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The port event's details: its dates, drafts, weather, distances and the lists of its fuel, lub oil, water, ballast and engine readings.
    /// </summary>
    public partial class PortEventDetailsView : UserControl
    {
        public PortEventDetailsView()
        {
            InitializeComponent();
        }
    }
}
