/*
 * Code-behind for the quote authorization details view; the constructor only loads the XAML.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.AuthorizeQuote
{
    /// <summary>
    /// Interaction logic for EntityQuoteAuthorizationDetailsView.xaml
    /// </summary>
    public partial class EntityQuoteAuthorizationDetailsView : System.Windows.Controls.UserControl
    {
        public EntityQuoteAuthorizationDetailsView()
        {
            InitializeComponent();
        }
    }
}
