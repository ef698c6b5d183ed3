using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.MapRA
{
    /// <summary>
    /// The hazards of a risk assessment beside the risk assessment list.
    /// </summary>
    public partial class MOCMapRADetailsView : UserControl
    {
        public MOCMapRADetailsView()
        {
            InitializeComponent();
        }
    }
}
