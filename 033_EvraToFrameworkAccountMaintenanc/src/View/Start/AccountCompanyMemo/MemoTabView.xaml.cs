using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyMemo
{
    /// <summary>
    /// Interaction logic for MemoTabView.xaml
    /// </summary>
    public partial class MemoTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MemoTabView"/> class.
        /// </summary>
        public MemoTabView()
        {
            // Builds the memo tab's controls from the XAML before the control is shown.
            InitializeComponent();
        }
    }
}
