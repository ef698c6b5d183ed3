/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.LinksTab
{
    public partial class EntityOrderLinksTabView : UserControl
    {
        public EntityOrderLinksTabView()
        {
            InitializeComponent();
        }
    }
}
