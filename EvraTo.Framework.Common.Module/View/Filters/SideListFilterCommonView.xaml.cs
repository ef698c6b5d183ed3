using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Filters
{
    /// <summary>
    /// The side list's vessel filter: the vessel lookup and the vessel tree.
    /// </summary>
    public partial class SideListFilterCommonView : UserControl
    {
        public SideListFilterCommonView()
        {
            InitializeComponent();
        }
    }
}
