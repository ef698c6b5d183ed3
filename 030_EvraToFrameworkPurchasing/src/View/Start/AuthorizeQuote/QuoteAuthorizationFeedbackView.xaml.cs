/*
 * Code-behind for a WPF user control whose constructor loads the markup and does nothing else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AuthorizeQuote
{
    /// <summary>
    /// Interaction logic for QuoteAuthorizationFeedbackView.xaml
    /// </summary>
    public partial class QuoteAuthorizationFeedbackView : UserControl
    {
        public QuoteAuthorizationFeedbackView()
        {
            // Must run before any other constructor code touches elements declared in the XAML.
            InitializeComponent();
        }
    }
}
