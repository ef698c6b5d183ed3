/*
 * WPF user control; its constructor only loads the XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.CompanyHierarchy
{
    /// <summary>
    /// Interaction logic for MDMValidatorCompanyHierarchyTabView.xaml
    /// </summary>
    public partial class MDMValidatorCompanyHierarchyTabView : UserControl
    {
        public MDMValidatorCompanyHierarchyTabView()
        {
            // Code touching markup elements must follow this call.
            InitializeComponent();
        }
    }
}
