using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The port activity header: the call's dates, charterer, voyages and fuel totals.
    /// </summary>
    public partial class PortActivityDetailsView : UserControl
    {
        public PortActivityDetailsView()
        {
            InitializeComponent();
        }
    }
}
