using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.VesselQuickLinks
{
    /// <summary>
    /// The user's quick links: the menu entries marked as quick links, by their names.
    /// </summary>
    public partial class VesselQuickLinksView : UserControl
    {
        public VesselQuickLinksView()
        {
            InitializeComponent();
        }
    }
}
