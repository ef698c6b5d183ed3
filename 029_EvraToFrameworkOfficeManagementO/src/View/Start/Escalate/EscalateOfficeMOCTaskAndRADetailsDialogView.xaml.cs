/*
 * WPF user control whose constructor only loads its XAML markup through InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate {
    public partial class EscalateOfficeMOCTaskAndRADetailsDialogView : UserControl {
        public EscalateOfficeMOCTaskAndRADetailsDialogView() { InitializeComponent(); }
    }
}
