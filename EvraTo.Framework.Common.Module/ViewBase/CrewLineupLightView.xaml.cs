using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// A crew line-up: its name, vessel and owner, the port and dates of the call, and whether it
    /// is active.
    /// </summary>
    public partial class CrewLineupLightView : UserControl
    {
        public CrewLineupLightView()
        {
            InitializeComponent();
        }
    }
}
