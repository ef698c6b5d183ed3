using Telerik.Windows.Controls;
namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.SearchWarehouse
{
    /// <summary>
    /// Interaction logic for SearchWarehouseOrderlineView.xaml
    /// </summary>
    public partial class SearchWarehouseOrderlineView
    {
        #region Connstructors

        /// <summary>
        /// Connstructor of View
        /// </summary>
        public SearchWarehouseOrderlineView()
        {
            // InitializeComponent loads the XAML and creates the named controls, so code in this
            // class may reach them only after this call.
            InitializeComponent();
        }
        #endregion
    }
}
