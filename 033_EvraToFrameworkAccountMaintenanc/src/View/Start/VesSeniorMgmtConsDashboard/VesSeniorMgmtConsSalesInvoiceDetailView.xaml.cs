/*
 * A WPF UserControl whose only work is loading its XAML when constructed; it adds no behavior of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesSeniorMgmtConsDashboard
{
    /// <summary>
    /// Interaction logic for VesSeniorMgmtConsSalesInvoiceDetailView.xaml
    /// </summary>
    public partial class VesSeniorMgmtConsSalesInvoiceDetailView : UserControl
    {
        public VesSeniorMgmtConsSalesInvoiceDetailView()
        {
            // Until this returns, named elements from the markup are null and cannot be used.
            InitializeComponent();
        }
    }
}
