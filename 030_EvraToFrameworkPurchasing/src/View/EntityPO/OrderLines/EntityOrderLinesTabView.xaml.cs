/*
 * Code-behind for the order lines tab user control; the constructor only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.Purchasing.View.EntityPO.OrderLines
{
    public partial class EntityOrderLinesTabView : UserControl
    {
        public EntityOrderLinesTabView()
        {
            InitializeComponent();
        }
    }
}
