using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for VesselOrderLineDetailsView.xaml
    /// </summary>
    public partial class VesselOrderLineDetailsView : UserControl
    {
        /// <summary>
        /// To initialize logic for the VesselOrderLineDetailsView class 
        /// </summary>
        public VesselOrderLineDetailsView()
        {
            // InitializeComponent loads the XAML and connects named fields, so it has to come
            // first in the constructor.
            InitializeComponent();
        }
    }
}
