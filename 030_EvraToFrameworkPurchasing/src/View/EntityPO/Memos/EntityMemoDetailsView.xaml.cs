/*
 * Code-behind for a WPF user control whose constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Memos
{
    public partial class EntityMemoDetailsView : UserControl
    {
        public EntityMemoDetailsView()
        {
            InitializeComponent();
        }
    }
}
