using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO
{
    /// <summary>
    /// Interaction logic for Entity Procurement overview View
    /// </summary>
    public partial class EntityProcurementOverviewView : UserControl
    {
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EntityProcurementOverviewView()
        {
            // InitializeComponent loads the XAML and creates its named elements, so code that
            // touches them must run after this call.
            InitializeComponent();
        }
        #endregion
    }
}
