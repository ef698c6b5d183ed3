using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.OfficeHazOcc
{
    /// <summary>
    /// The root causes of an office report, ticked by the user (OfficeHazOccRootCauseViewModel).
    /// </summary>
    public partial class OfficeHazOccRootCauseView : UserControl
    {
        public OfficeHazOccRootCauseView()
        {
            InitializeComponent();
        }
    }
}
