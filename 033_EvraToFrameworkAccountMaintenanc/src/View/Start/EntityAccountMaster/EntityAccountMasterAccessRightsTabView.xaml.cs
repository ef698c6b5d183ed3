/*
 * WPF code-behind for a user control whose markup is loaded by InitializeComponent; hyperlink
 * navigation requests raised in that markup are passed on to a shared helper.
 */
using System.Windows.Controls;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster
{
    /// <summary>
    /// Interaction logic for EntityAccountMasterAccessRightsTabView.xaml
    /// </summary>
    public partial class EntityAccountMasterAccessRightsTabView : UserControl
    {
        public EntityAccountMasterAccessRightsTabView()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The sender is cast directly, so this handler must only be wired to Hyperlink
            // elements; any other sender type throws.
            HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
