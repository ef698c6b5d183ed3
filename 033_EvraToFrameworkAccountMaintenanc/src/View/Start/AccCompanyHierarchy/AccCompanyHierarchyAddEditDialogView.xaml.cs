/*
 * Code-behind for a WPF user control that only loads its XAML markup and adds no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccCompanyHierarchy
{
    public partial class AccCompanyHierarchyAddEditDialogView : UserControl
    {
        public AccCompanyHierarchyAddEditDialogView()
        {
            InitializeComponent();
        }
    }
}
