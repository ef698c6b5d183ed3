/*
 * Code-behind for a WPF user control with no code logic; its content and layout are defined in the
 * matching XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixurePostBunkerUsage
{
    /// <summary>
    /// Interaction logic for PFPostBunkerUsageStartView.xaml
    /// </summary>
    public partial class PFPostBunkerUsageStartView : UserControl
    {
        public PFPostBunkerUsageStartView()
        {
            // Parses the paired XAML into this control, giving it its content.
            InitializeComponent();
        }
    }
}
