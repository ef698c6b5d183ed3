using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The vessel summary of the onboard crew pages: the vessel, its offices, client and payroll.
    /// </summary>
    public partial class OBCrewVesselSummaryView : UserControl
    {
        public OBCrewVesselSummaryView()
        {
            InitializeComponent();
        }
    }
}
