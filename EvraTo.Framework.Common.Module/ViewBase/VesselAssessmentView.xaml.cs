using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The vessel risk assessment: its work activity, review team, interval and flags.
    /// </summary>
    public partial class VesselAssessmentView : UserControl
    {
        public VesselAssessmentView()
        {
            InitializeComponent();
        }
    }
}
