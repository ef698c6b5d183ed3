/*
 * WPF user control code-behind whose constructor only loads the control's XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AuthorizeQuote;

public partial class QuoteAuthorizationWizardView : UserControl
{
    public QuoteAuthorizationWizardView()
    {
        InitializeComponent();
    }
}
