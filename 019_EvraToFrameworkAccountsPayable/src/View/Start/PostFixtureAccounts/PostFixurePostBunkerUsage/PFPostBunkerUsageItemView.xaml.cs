/*
 * Code-behind for a WPF user control that only builds itself from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixurePostBunkerUsage
{
    /// <summary>
    /// Interaction logic for PFPostBunkerUsageItemView.xaml
    /// </summary>
    public partial class PFPostBunkerUsageItemView : UserControl
    {
        public PFPostBunkerUsageItemView()
        {
            // Builds the control's element tree from XAML; members named in the markup are unset
            // until this runs.
            InitializeComponent();
        }
    }
}
