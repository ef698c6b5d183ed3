/*
 * Code-behind for a WPF user control whose layout comes entirely from its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.IssueOrder
{
    /// <summary>
    /// Interaction logic for EntityIssueOrderDeliveryInfoView.xaml
    /// </summary>
    public partial class EntityIssueOrderDeliveryInfoView : UserControl
    {
        public EntityIssueOrderDeliveryInfoView()
        {
            // Builds the elements declared in the XAML; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
