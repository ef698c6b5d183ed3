/*
 * Code-behind for a WPF user control whose content is built from its XAML.
 */
#region Cyrix3

using System.Windows.Controls;

#endregion
namespace EvraTo.Framework.Purchasing.View.Start.Memos
{
    public partial class MemosTabView : UserControl
    {
        public MemosTabView()
        {
            this.InitializeComponent();
        }
    }
}
