using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.MapRA
{
    /// <summary>
    /// The risk assessments mapped to an office change, their hazards and the actions on them.
    /// </summary>
    public partial class OfficeMOCMapRAMainDialogView : UserControl
    {
        public OfficeMOCMapRAMainDialogView()
        {
            this.InitializeComponent();
        }
    }
}
