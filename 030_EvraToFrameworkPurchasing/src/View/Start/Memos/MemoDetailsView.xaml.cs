/*
 * Code-behind for a WPF user control; the constructor only loads the paired XAML.
 */
#region Cyrix3

using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.Memos
{
    public partial class MemoDetailsView : UserControl
    {
        public MemoDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
#endregion
