/*
 * WPF user control code-behind; constructing it loads the matching XAML, and no further behaviour
 * lives here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AuthorizeQuote
{
    /// <summary>
    /// Interaction logic for QuoteAuthorizationNotesView.xaml
    /// </summary>
    public partial class QuoteAuthorizationNotesView : UserControl
    {
        public QuoteAuthorizationNotesView()
        {
            // Builds the visual tree from the XAML markup so the control can render.
            InitializeComponent();
        }
    }
}
