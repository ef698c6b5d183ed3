/*
 * Code-behind for a WPF user control whose content, layout and behavior live in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccCompanyHierarchy
{
    /// <summary>
    /// Interaction logic for AccCompanyHierarchyStartItemsView.xaml
    /// </summary>
    public partial class AccCompanyHierarchyStartItemsView : UserControl
    {
        public AccCompanyHierarchyStartItemsView()
        {
            // Loads the markup so that its named elements exist before anything else uses them.
            InitializeComponent();
        }
    }
}
