using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for VesselOrderLineUsageView.xaml
    /// </summary>
    public partial class VesselOrderLineUsageView : UserControl
    {
        /// <summary>
        /// To initialize logic for the VesselOrderLineUsageView class 
        /// </summary>
        public VesselOrderLineUsageView()
        {
            // InitializeComponent creates the controls declared in XAML; fields for named elements
            // are null before this call.
            InitializeComponent();
        }
    }
}
