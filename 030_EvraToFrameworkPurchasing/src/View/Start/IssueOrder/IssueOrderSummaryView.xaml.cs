/*
 * The code-behind holds only a constructor, and the layout lives in the paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.IssueOrder
{
    /// <summary>
    /// Interaction logic for IssueOrderSummaryView.xaml
    /// </summary>
    public partial class IssueOrderSummaryView : UserControl
    {
        #region Constructor

        public IssueOrderSummaryView()
        {
            // Builds the visual tree from the markup; skipping it leaves an empty control.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
