using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.VesselAccountingCompanyList
{
    /// <summary>
    /// The side filter of the accounting companies: the text search (run on Enter) and the
    /// vessel tree whose selected node filters the list.
    /// </summary>
    public partial class VesselAccountingCompanyStartItemsFilterView : UserControl
    {
        public VesselAccountingCompanyStartItemsFilterView()
        {
            InitializeComponent();
        }
    }
}
