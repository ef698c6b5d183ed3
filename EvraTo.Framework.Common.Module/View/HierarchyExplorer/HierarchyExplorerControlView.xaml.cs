using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.HierarchyExplorer
{
    /// <summary>
    /// The components mapped through the hierarchy explorer, and the button that opens it.
    /// </summary>
    public partial class HierarchyExplorerControlView : UserControl
    {
        public HierarchyExplorerControlView()
        {
            InitializeComponent();
        }
    }
}
