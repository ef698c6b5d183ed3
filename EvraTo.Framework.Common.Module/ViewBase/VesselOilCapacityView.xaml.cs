using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// A bunker or fresh water quantity: its type, volume and weight.
    /// </summary>
    public partial class VesselOilCapacityView : UserControl
    {
        public VesselOilCapacityView()
        {
            InitializeComponent();
        }
    }
}
