using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.VesselAccountingCompanyList
{
    /// <summary>
    /// The side list of vessel accounting companies of a list-detail page.
    /// </summary>
    public partial class VesselAccountingCompanyStartItemsView : UserControl
    {
        public VesselAccountingCompanyStartItemsView()
        {
            InitializeComponent();
        }
    }
}
