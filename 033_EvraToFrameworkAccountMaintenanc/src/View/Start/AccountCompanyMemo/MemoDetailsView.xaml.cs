using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyMemo
{
    /// <summary>
    /// Interaction logic for MemoDetailsView.xaml
    /// </summary>
    public partial class MemoDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MemoDetailsView"/> class.
        /// </summary>
        public MemoDetailsView()
        {
            // Loads the memo details layout from the XAML; named elements are null until this call
            // has run.
            InitializeComponent();
        }
    }
}
