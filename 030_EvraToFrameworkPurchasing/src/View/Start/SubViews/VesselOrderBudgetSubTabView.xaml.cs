using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for VesselOrderBudgetSubTabView.xaml
    /// </summary>
    public partial class VesselOrderBudgetSubTabView : UserControl
    {
        /// <summary>
        /// To initialize logic for the VesselOrderBudgetSubTabView class 
        /// </summary>
        public VesselOrderBudgetSubTabView()
        {
            // InitializeComponent builds the visual tree from the XAML; named controls stay null
            // until this call returns.
            InitializeComponent();
        }
    }
}
