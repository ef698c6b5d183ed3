using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.OfficeHazOcc
{
    /// <summary>
    /// The doctor's report on an office user's accident (OfficeUserDoctorsReportViewModel).
    /// </summary>
    public partial class OfficeUserDoctorsReportView : UserControl
    {
        public OfficeUserDoctorsReportView()
        {
            InitializeComponent();
        }
    }
}
