/*
 * User control; the constructor only calls InitializeComponent, which builds the XAML-defined
 * element tree.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate {
    public partial class OfficeReviewEscalateDetailsTabView : UserControl {
        public OfficeReviewEscalateDetailsTabView() { InitializeComponent(); }
    }
}
