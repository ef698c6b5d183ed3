/*
 * Code-behind for a WPF user control whose content is defined only in its XAML.
 */
#region

using System.Windows.Controls;

using EvraTo.Framework.VoyageReporting.ViewModel.Overview;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.Overview {
    public partial class OverviewDetailView : UserControl {
        public OverviewDetailView() {
            // Named elements from the markup become usable only after this call.
            this.InitializeComponent();
        }
    }
}
