using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.MapRA
{
    /// <summary>
    /// The search for risk assessments of a system area to map to an office change, with the
    /// selected assessment's hazards.
    /// </summary>
    public partial class OfficeMOCMapRADialogView : UserControl
    {
        public OfficeMOCMapRADialogView()
        {
            this.InitializeComponent();
        }
    }
}
