/*
 * WPF user control with no behavior of its own; its whole appearance is declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for PrepaymentReportCyvoFenView.xaml
    /// </summary>
    public partial class PrepaymentReportCyvoFenView : UserControl
    {
        public PrepaymentReportCyvoFenView()
        {
            // Creates the declared elements and assigns the named fields.
            this.InitializeComponent();
        }
    }
}
