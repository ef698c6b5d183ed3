using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View
{
    /// <summary>
    /// The fleet and its vessels, shown from the page's FleetControl.
    /// </summary>
    public partial class FleetVesselsListControlView : UserControl
    {
        public FleetVesselsListControlView()
        {
            InitializeComponent();
        }
    }
}
