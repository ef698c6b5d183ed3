using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The vessel payroll's client and pay period.
    /// </summary>
    public partial class VesselPayrollClientDetailsView : UserControl
    {
        public VesselPayrollClientDetailsView()
        {
            InitializeComponent();
        }
    }
}
