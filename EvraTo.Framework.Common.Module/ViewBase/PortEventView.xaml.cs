using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The port event: its period, distance, person in charge and comment.
    /// </summary>
    public partial class PortEventView : UserControl
    {
        public PortEventView()
        {
            InitializeComponent();
        }
    }
}
