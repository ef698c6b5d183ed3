/*
 * Code-behind for the quote authorization notes view; the constructor only loads the XAML.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.AuthorizeQuote
{
    /// <summary>
    /// Interaction logic for EntityQuoteAuthorizationNotesView.xaml
    /// </summary>
    public partial class EntityQuoteAuthorizationNotesView : System.Windows.Controls.UserControl
    {
        public EntityQuoteAuthorizationNotesView()
        {
            InitializeComponent();
        }
    }
}
