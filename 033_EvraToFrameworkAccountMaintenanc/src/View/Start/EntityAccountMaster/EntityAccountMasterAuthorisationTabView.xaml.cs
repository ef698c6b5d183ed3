using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster
{
    /// <summary>
    /// Interaction logic for EntityAccountMasterAuthorisationTabView.xaml
    /// </summary>
    public partial class EntityAccountMasterAuthorisationTabView : UserControl
    {
        /// <summary>
        /// Initiate Entity Account Master Authorisation Tab View
        /// </summary>
        public EntityAccountMasterAuthorisationTabView()
        {
            // InitializeComponent loads the XAML and wires its named elements, so those controls
            // exist only after this call.
            this.InitializeComponent();
        }
    }
}
