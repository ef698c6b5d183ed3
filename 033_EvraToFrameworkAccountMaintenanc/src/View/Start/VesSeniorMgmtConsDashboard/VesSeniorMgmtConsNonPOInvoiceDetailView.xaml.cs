/*
 * A WPF UserControl with no logic of its own; everything it shows comes from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesSeniorMgmtConsDashboard
{
    /// <summary>
    /// Interaction logic for VesSeniorMgmtConsNonPOInvoiceDetailView.xaml
    /// </summary>
    public partial class VesSeniorMgmtConsNonPOInvoiceDetailView : UserControl
    {
        public VesSeniorMgmtConsNonPOInvoiceDetailView()
        {
            // Loads that markup and builds the visual tree; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
