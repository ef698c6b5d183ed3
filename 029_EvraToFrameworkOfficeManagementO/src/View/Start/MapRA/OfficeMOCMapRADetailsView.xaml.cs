using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.MapRA
{
    /// <summary>
    /// The hazards of the risk assessment picked in the office change's risk assessment screens.
    /// </summary>
    public partial class OfficeMOCMapRADetailsView : UserControl
    {
        public OfficeMOCMapRADetailsView()
        {
            this.InitializeComponent();
        }
    }
}
