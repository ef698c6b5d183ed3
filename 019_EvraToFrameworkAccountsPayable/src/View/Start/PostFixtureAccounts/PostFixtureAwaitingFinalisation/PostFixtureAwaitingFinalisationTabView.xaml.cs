/*
 * Code-behind for a WPF tab user control; all its layout and behaviour come from the paired XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixtureAwaitingFinalisation
{
    /// <summary> 
    /// Interaction logic for PostFixtureAwaitingFinalisationTabView.xaml 
    /// </summary> 
    public partial class PostFixtureAwaitingFinalisationTabView : UserControl
    {
        public PostFixtureAwaitingFinalisationTabView()
        {
            // Builds the XAML-defined content, so named child elements exist only after this call.
            InitializeComponent();
        }
    }
}
