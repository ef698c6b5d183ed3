/*
 * Code-behind for a WPF user control; its layout and content are declared in the paired XAML
 * markup.
 */
#region

using System;
using System.Windows.Controls;

using EvraTo.Framework.VoyageReporting.ViewModel.Overview;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.Overview {
    [Obsolete("This class is not used anymore.")]
    public partial class NoonReportDetailsView : UserControl {
        public NoonReportDetailsView() {
            // Builds the control tree from that markup.
            this.InitializeComponent();
        }
    }
}
