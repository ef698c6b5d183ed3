/*
 * WPF code-behind whose constructor only calls InitializeComponent; the base type and all visible
 * content come from the paired markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster
{
    /// <summary>
    /// Interaction logic for EntityAccountMasterStartView.xaml
    /// </summary>
    public partial class EntityAccountMasterStartView 
    {
        public EntityAccountMasterStartView()
        {
            InitializeComponent();
        }
    }
}
