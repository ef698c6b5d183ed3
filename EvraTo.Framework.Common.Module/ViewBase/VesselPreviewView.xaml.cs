using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The vessel header: the vessel's name, IMO, type and built date.
    /// </summary>
    public partial class VesselPreviewView : UserControl
    {
        public VesselPreviewView()
        {
            InitializeComponent();
        }
    }
}
