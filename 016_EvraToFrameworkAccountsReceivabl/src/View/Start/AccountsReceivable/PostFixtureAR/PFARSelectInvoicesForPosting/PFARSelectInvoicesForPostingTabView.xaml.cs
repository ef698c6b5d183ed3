/*
 * User control whose code-behind only builds its markup-defined content and adds no handlers,
 * properties or state.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PostFixtureAR.PFARSelectInvoicesForPosting
{      
    /// <summary>
    /// Interaction logic for PFARSelectInvoicesForPostingTabView.xaml
    /// </summary>
    public partial class PFARSelectInvoicesForPostingTabView : UserControl
    {
        public PFARSelectInvoicesForPostingTabView()
        {
            // Loads the compiled markup, creating the child elements and applying whatever
            // bindings it declares.
            InitializeComponent();
        }
    }
}
