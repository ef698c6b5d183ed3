/*
 * WPF user control code-behind that adds no logic of its own and only loads its markup when
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AuthorizeQuote
{
    /// <summary>
    /// Interaction logic for QuoteAuthorizationDetailsView.xaml
    /// </summary>
    public partial class QuoteAuthorizationDetailsView : UserControl
    {
        public QuoteAuthorizationDetailsView()
        {
            // Loads the control's XAML, so any named elements stay null until this returns.
            InitializeComponent();
        }
    }
}
