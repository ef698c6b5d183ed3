/*
 * Code-behind with no logic of its own; the control's layout and behavior come entirely from its
 * markup.
 */
using EvraTo.Framework.Common;
using System.Windows.Controls;


namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PostFixtureAR
{
    /// <summary>
    /// Interaction logic for PFARNavigationView.xaml
    /// </summary>
    public partial class PFARNavigationView : UserControl
    {
        public PFARNavigationView()
        {
            // Named elements from the markup stay null until this call has run.
            InitializeComponent();
        }
    }
}
