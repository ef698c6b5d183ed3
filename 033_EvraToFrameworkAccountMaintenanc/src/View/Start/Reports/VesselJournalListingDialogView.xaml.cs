/*
 * WPF control code-behind whose constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class VesselJournalListingDialogView : UserControl
    {
        public VesselJournalListingDialogView()
        {
            // Fields for named XAML elements stay null until this call.
            InitializeComponent();
        }
    }
}
