using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The port call header: the call's EOSP, FAOP and noon report dates.
    /// </summary>
    public partial class PortCallHeaderDetailView : UserControl
    {
        public PortCallHeaderDetailView()
        {
            InitializeComponent();
        }
    }
}
