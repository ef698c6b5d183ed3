/*
 * Code-behind for a WPF user control with only XAML initialization and no handlers.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Memos
{
    public partial class EntityMemoTabView : UserControl
    {
        public EntityMemoTabView()
        {
            InitializeComponent();
        }
    }
}
