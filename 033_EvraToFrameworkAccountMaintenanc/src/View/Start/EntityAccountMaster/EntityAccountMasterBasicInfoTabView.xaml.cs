/*
 * WPF code-behind for a user control with no logic of its own; the constructor only builds the
 * content defined in its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster
{
    /// <summary>
    /// Interaction logic for EntityAccountMasterBasicInfoTabView.xaml
    /// </summary>
    public partial class EntityAccountMasterBasicInfoTabView : UserControl
    {
        public EntityAccountMasterBasicInfoTabView()
        {
            InitializeComponent();
        }
    }
}
