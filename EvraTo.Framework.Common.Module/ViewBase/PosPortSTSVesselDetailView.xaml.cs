using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The other vessel of a ship to ship transfer: its activity, name, IMO and quantity, and the
    /// documents attached to the transfer.
    /// </summary>
    public partial class PosPortSTSVesselDetailView : UserControl
    {
        public PosPortSTSVesselDetailView()
        {
            InitializeComponent();
        }
    }
}
