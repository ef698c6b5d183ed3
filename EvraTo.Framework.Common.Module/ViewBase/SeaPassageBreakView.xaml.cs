using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// A break in a sea passage: its type and reason, its period, time and distance lost, the
    /// equipment and incident linked to it, and the fuel consumed during it.
    /// </summary>
    public partial class SeaPassageBreakView : UserControl
    {
        public SeaPassageBreakView()
        {
            InitializeComponent();
        }
    }
}
