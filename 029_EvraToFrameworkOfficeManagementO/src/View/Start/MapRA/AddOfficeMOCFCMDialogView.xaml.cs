using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.MapRA
{
    /// <summary>
    /// The hazard of an office change with its further control measures, to add to.
    /// </summary>
    public partial class AddOfficeMOCFCMDialogView : UserControl
    {
        public AddOfficeMOCFCMDialogView()
        {
            this.InitializeComponent();
        }
    }
}
