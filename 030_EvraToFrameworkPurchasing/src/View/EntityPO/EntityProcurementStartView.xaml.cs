using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO
{

    /// <summary>
    /// Interaction logic for EntityProcurementStartView View
    /// </summary>
    public partial class EntityProcurementStartView : UserControl
    {
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EntityProcurementStartView()
        {
            // Loads the XAML and creates its named elements before any code can use them.
            InitializeComponent();
        }
        #endregion
    }
}
