using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.Memos
{
    /// <summary>
    /// The order's memos tab: the view of MemoTabViewModel (its name pair), which shows the tab through MemosTabView.
    /// </summary>
    public partial class MemoTabView : UserControl
    {
        public MemoTabView()
        {
            InitializeComponent();
        }
    }
}
