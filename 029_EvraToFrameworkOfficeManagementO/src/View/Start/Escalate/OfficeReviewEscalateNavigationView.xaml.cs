/*
 * Code-behind that only loads the control's XAML layout and bindings when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate {
    public partial class OfficeReviewEscalateNavigationView : UserControl {
        public OfficeReviewEscalateNavigationView() { InitializeComponent(); }
    }
}
