using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The injured person's details of an accident report (IncidentDetailedAccViewModel).
    /// </summary>
    public partial class IncidentDetailedAccView : UserControl
    {
        public IncidentDetailedAccView()
        {
            InitializeComponent();
        }
    }
}
