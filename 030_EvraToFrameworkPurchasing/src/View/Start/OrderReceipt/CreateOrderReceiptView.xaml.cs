/*
 * Code-behind for a WPF user control: the constructor builds the XAML content, and hyperlink
 * navigation requests are routed to a common helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.OrderReceipt
{
    /// <summary>
    /// Interaction logic for CreateOrderReceiptView.xaml
    /// </summary>
    public partial class CreateOrderReceiptView : UserControl
    {
        public CreateOrderReceiptView()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// The helper receives the Hyperlink itself; a sender of another type throws
        /// InvalidCastException.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        #endregion
    }
}
