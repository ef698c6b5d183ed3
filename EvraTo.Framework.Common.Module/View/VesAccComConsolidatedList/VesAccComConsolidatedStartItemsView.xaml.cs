using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.VesAccComConsolidatedList
{
    /// <summary>
    /// The side list of consolidated vessel accounting companies of a list-detail page.
    /// </summary>
    public partial class VesAccComConsolidatedStartItemsView : UserControl
    {
        public VesAccComConsolidatedStartItemsView()
        {
            InitializeComponent();
        }
    }
}
