/*
 * Code-behind for the order line details view; the constructor only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.OrderLines
{
    public partial class EntityOrderLineDetailsView
    {
        public EntityOrderLineDetailsView()
        {
            InitializeComponent();
        }
    }
}
