using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO
{
    /// <summary>
    /// Interaction logic for Entity PurchaseStartItemsView View
    /// </summary>
    public partial class EntityProcurementStartItemsView : UserControl
    {
        #region constructor
        /// <summary>
        /// Constructor
        /// <para>Initialize the view</para>
        /// </summary>
        public EntityProcurementStartItemsView()
        {
            // Builds the controls declared in the XAML; anything that uses those elements must
            // come after this call.
            InitializeComponent();
        }
        #endregion
    }
}
