/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.IssueOrder
{
    /// <summary>
    /// Interaction logic for EntityIssueOrderSummaryView.xaml
    /// </summary>
    public partial class EntityIssueOrderSummaryView : UserControl
    {
        public EntityIssueOrderSummaryView()
        {
            // Creates the markup-defined elements, so it must run before they are used.
            InitializeComponent();
        }
    }
}
