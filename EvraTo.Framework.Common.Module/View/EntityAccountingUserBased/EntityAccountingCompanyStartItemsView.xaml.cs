using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.EntityAccountingUserBased
{
    /// <summary>
    /// The side list of the user's entity accounting companies of a list-detail page.
    /// </summary>
    public partial class EntityAccountingCompanyStartItemsView : UserControl
    {
        public EntityAccountingCompanyStartItemsView()
        {
            InitializeComponent();
        }
    }
}
