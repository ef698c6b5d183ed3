using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.EntityConfirmPayment
{
    /// <summary>
    /// Interaction logic for EntConfirmPaymentTabView.xaml
    /// </summary>
    public partial class EntConfirmPaymentTabView : UserControl
    {
        #region "  Construcor"
        /// <summary>       
        /// Constructor For Confirm Payment Tab View
        /// </summary>
        public EntConfirmPaymentTabView()
        {
            // Builds the tab control that hosts the confirm payment pages. It starts with no tabs,
            // so tabs are added elsewhere.
            InitializeComponent();
           
        }

        #endregion

    }
}
