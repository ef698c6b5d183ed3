/*
 * Code-behind for the quote authorization wizard view; the constructor only loads the XAML.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.AuthorizeQuote
{
    /// <summary>
    /// Interaction logic for EntityQuoteAuthorizationWizardView.xaml
    /// </summary>
    public partial class EntityQuoteAuthorizationWizardView : System.Windows.Controls.UserControl
    {
        public EntityQuoteAuthorizationWizardView()
        {
            InitializeComponent();
        }
    }
}
