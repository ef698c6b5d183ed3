/*
 * Code-behind for a WPF user control whose content comes solely from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for VesJournalListingCyvofenDialogView.xaml
    /// </summary>
    public partial class VesJournalListingCyvofenDialogView : UserControl
    {
        public VesJournalListingCyvofenDialogView()
        {
            // Builds the control's visual content from the paired markup.
            InitializeComponent();
        }
    }
}
