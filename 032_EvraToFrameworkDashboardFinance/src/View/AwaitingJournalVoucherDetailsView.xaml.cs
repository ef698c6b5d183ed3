using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Finance.View
{
    /// <summary>
    /// Interaction logic for AwaitingJournalVoucherDetailsView.xaml
    /// </summary>
    public partial class AwaitingJournalVoucherDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AwaitingJournalVoucherDetailsView" /> class.
        /// </summary>
        public AwaitingJournalVoucherDetailsView()
        {
            // InitializeComponent loads the XAML grid and its four columns; without it the control
            // shows nothing.
            this.InitializeComponent();
        }
    }
}
