/*
 * Code-behind for the order details report view; the constructor only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.OrderDetailReport
{
    public partial class EntityOrderDetailsReportView
    {
        public EntityOrderDetailsReportView()
        {
            InitializeComponent();
        }
    }
}
