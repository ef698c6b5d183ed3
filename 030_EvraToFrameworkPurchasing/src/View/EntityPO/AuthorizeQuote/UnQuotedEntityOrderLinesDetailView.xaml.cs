/*
 * Code-behind for the unquoted order lines detail view; the constructor only loads the XAML.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.AuthorizeQuote
{
    /// <summary>
    /// Interaction logic for UnQuotedEntityOrderLinesDetailView.xaml
    /// </summary>
    public partial class UnQuotedEntityOrderLinesDetailView : System.Windows.Controls.UserControl
    {
        public UnQuotedEntityOrderLinesDetailView()
        {
            InitializeComponent();
        }
    }
}
