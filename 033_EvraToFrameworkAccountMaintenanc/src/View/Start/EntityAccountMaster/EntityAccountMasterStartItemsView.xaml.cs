/*
 * WPF code-behind with no logic of its own; its base type comes from the markup, and the
 * constructor just loads that content.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster
{
    /// <summary>
    /// Interaction logic for EntityAccountMasterStartItemsView.xaml
    /// </summary>
    public partial class EntityAccountMasterStartItemsView
    {
        public EntityAccountMasterStartItemsView()
        {
            InitializeComponent();
        }
    }
}
