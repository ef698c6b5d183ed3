using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// An event report of a sea passage: its navigation part (date, position, course, speed,
    /// distances, comment) as the event screens edit it, the counters and correction reason, the
    /// fuel remaining on board and the comments.
    /// </summary>
    public partial class NoonReportDetailsView : UserControl
    {
        public NoonReportDetailsView()
        {
            InitializeComponent();
        }
    }
}
