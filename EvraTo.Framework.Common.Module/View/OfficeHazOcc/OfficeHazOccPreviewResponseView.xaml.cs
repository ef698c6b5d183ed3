using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.OfficeHazOcc
{
    /// <summary>
    /// The incident header: the incident, vessel, date, type, status and severities.
    /// </summary>
    public partial class OfficeHazOccPreviewResponseView : UserControl
    {
        public OfficeHazOccPreviewResponseView()
        {
            InitializeComponent();
        }
    }
}
