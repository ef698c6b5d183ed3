/*
 * Code-behind for a WPF user control whose entire content and layout are declared in its XAML
 * file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccCompanyHierarchy
{
    /// <summary>
    /// Interaction logic for AccCompanyHierarchyLogDialogView.xaml
    /// </summary>
    public partial class AccCompanyHierarchyLogDialogView : UserControl
    {
        public AccCompanyHierarchyLogDialogView()
        {
            // Creates the XAML-declared elements; code touching named elements must run after this
            // call.
            InitializeComponent();
        }
    }
}
