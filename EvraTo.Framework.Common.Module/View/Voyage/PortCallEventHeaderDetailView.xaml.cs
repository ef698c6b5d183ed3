using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Voyage
{
    /// <summary>
    /// The port call event header.
    /// </summary>
    public partial class PortCallEventHeaderDetailView : UserControl
    {
        public PortCallEventHeaderDetailView()
        {
            InitializeComponent();
        }
    }
}
