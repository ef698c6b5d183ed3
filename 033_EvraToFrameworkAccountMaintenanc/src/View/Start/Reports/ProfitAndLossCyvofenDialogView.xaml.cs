/*
 * Code-behind for a WPF user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ProfitAndLossCyvofenDialogView.xaml
    /// </summary>
    public partial class ProfitAndLossCyvofenDialogView : UserControl
    {
        public ProfitAndLossCyvofenDialogView()
        {
            // Named XAML elements stay null until this call builds them.
            this.InitializeComponent();
        }
    }
}
