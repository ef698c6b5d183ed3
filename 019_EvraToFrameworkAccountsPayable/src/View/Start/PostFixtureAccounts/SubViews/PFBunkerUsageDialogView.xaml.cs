/*
 * Code-behind for a WPF user control whose content and layout come wholly from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    /// <summary>
    /// Interaction logic for PFBunkerUsageDialogView.xaml
    /// </summary>
    public partial class PFBunkerUsageDialogView : UserControl
    {
        public PFBunkerUsageDialogView()
        {
            // Builds the visual tree described in the XAML, and named elements are unset until it
            // runs.
            InitializeComponent();
        }
    }
}
