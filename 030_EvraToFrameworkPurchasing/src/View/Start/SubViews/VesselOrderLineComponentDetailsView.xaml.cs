using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for VesselOrderLineComponentDetailsView.xaml
    /// </summary>
    public partial class VesselOrderLineComponentDetailsView : UserControl
    {
        /// <summary>
        /// To initialize logic for the VesselOrderLineComponentDetailsView class 
        /// </summary>
        public VesselOrderLineComponentDetailsView()
        {
            // InitializeComponent parses the XAML for this panel; any code added to the
            // constructor that uses named elements belongs after it.
            InitializeComponent();
        }
    }

}
