using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.PostFixtureSidelist
{
    /// <summary>
    /// The side list of post-fixture vessels of a list-detail page.
    /// </summary>
    public partial class PostFixtureSideListOfVesselFilterItemsView : UserControl
    {
        public PostFixtureSideListOfVesselFilterItemsView()
        {
            InitializeComponent();
        }
    }
}
