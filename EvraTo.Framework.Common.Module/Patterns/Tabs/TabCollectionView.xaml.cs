using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.Patterns.Tabs
{
    /// <summary>
    /// The tabs of a page's detail: the tabs by their headers, the selected one showing its own view.
    /// </summary>
    public partial class TabCollectionView : UserControl
    {
        public TabCollectionView()
        {
            InitializeComponent();
        }
    }
}
