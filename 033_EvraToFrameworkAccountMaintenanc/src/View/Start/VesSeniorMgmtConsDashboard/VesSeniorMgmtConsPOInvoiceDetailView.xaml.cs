/*
 * A WPF UserControl whose code-behind only loads its XAML, so any change to what it displays
 * belongs in the markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.Data;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesSeniorMgmtConsDashboard
{
    /// <summary>
    /// Interaction logic for VesSeniorMgmtConsPOInvoiceDetailView.xaml
    /// </summary>
    public partial class VesSeniorMgmtConsPOInvoiceDetailView : UserControl
    {
        public VesSeniorMgmtConsPOInvoiceDetailView()
        {
            // Must run first in the constructor, before any code touches elements declared in the
            // XAML.
            InitializeComponent();
        }
    }
}
