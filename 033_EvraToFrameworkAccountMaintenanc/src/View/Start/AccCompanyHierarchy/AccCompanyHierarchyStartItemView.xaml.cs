/*
 * Code-behind for a WPF user control that holds no logic and only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccCompanyHierarchy
{
    /// <summary>
    /// Interaction logic for AccCompanyHierarchyStartItemView.xaml
    /// </summary>
    public partial class AccCompanyHierarchyStartItemView : UserControl
    {
        public AccCompanyHierarchyStartItemView()
        {
            // Builds the control from its markup; removing this call leaves an empty control.
            InitializeComponent();
        }
    }
}
