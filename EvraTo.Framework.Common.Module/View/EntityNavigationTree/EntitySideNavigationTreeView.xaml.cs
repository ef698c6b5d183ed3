using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.EntityNavigationTree
{
    /// <summary>
    /// The entity navigation tree beside a list-detail page.
    /// </summary>
    public partial class EntitySideNavigationTreeView : UserControl
    {
        public EntitySideNavigationTreeView()
        {
            InitializeComponent();
        }
    }
}
