using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View
{
    /// <summary>
    /// The vessel filter of the office HazOcc dashboard (OfficeHazoccDashboardSideViewModel).
    /// </summary>
    public partial class OfficeHazoccDashboardSideView : UserControl
    {
        public OfficeHazoccDashboardSideView()
        {
            InitializeComponent();
        }
    }
}
