/*
 * Code-behind for the freight-order delivery selection view. It builds the XAML-declared layout
 * and passes hyperlink navigation requests to a shared helper instead of handling them here.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CreateFreightOrder
{
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Navigation;
    using EvraTo.Framework.Resource.Helpers;

    /// <summary>
    ///     Interaction logic for CreateFreightOrderSelectDeliveryView.xaml
    /// </summary>
    public partial class CreateFreightOrderSelectDeliveryView
    {
        #region Constructor

        #region CreateFreightOrderSelectDeliveryView()
        public CreateFreightOrderSelectDeliveryView()
        {
            InitializeComponent();
        }
        #endregion
        #endregion

        #region Methods:
        /// <summary>
        /// Handles a hyperlink's RequestNavigate event. The sender must be a Hyperlink, because the
        /// cast throws for any other type.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs eventArgs)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink) sender);
        }
        #endregion
    }
}
