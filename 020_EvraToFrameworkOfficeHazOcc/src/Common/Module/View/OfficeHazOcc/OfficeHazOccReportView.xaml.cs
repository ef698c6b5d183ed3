using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.OfficeHazOcc
{
    /// <summary>
    /// A report type of the new office HazOcc report, ticked to choose it (OfficeHazOccReportViewModel).
    /// </summary>
    public partial class OfficeHazOccReportView : UserControl
    {
        public OfficeHazOccReportView()
        {
            InitializeComponent();
        }
    }
}
