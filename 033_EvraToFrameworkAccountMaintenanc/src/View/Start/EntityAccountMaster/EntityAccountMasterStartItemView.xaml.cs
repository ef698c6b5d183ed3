/*
 * WPF code-behind whose base type is given by the markup's generated partial class; the
 * constructor only builds that markup content.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster
{
    /// <summary>
    /// Interaction logic for EntityAccountMasterStartItemView.xaml
    /// </summary>
    public partial class EntityAccountMasterStartItemView
    {
        public EntityAccountMasterStartItemView()
        {
            InitializeComponent();
        }
    }
}
