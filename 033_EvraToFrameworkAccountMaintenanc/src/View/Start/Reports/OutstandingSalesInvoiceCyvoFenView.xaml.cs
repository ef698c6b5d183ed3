/*
 * WPF user control with no logic of its own; all its content comes from its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for OutstandingSalesInvoiceCyvoFenView.xaml
    /// </summary>
    public partial class OutstandingSalesInvoiceCyvoFenView : UserControl
    {
        public OutstandingSalesInvoiceCyvoFenView()
        {
            // Builds the XAML-declared content.
            this.InitializeComponent();
        }
    }
}
