namespace EvraTo.Framework.AccountsReceivable.View.Start.EntitySalesInvoice.SubViews
{
    using System.Windows.Controls;

    /// <summary>
    /// Code behind for EntityAlternativeRates View
    /// </summary>
    public partial class EntityAlternativeRatesView : UserControl
    {
        /// <summary>
        /// Constructor 
        /// 1) Initialize EntityAlternativeRates
        /// </summary>
        public EntityAlternativeRatesView()
        {
            // Required to initialize variables
            this.InitializeComponent();
        }
    }
}
