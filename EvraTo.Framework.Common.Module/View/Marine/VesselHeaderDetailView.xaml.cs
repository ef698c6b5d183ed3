using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Marine
{
    /// <summary>
    /// The vessel header: the vessel's details and, where the header shows them, its mother vessel and daughter craft.
    /// </summary>
    public partial class VesselHeaderDetailView : UserControl
    {
        public VesselHeaderDetailView()
        {
            InitializeComponent();
        }
    }
}
