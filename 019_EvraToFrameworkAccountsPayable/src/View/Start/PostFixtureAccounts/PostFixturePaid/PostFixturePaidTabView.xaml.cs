/*
 * Code-behind for a WPF user control; its constructor only loads the layout declared in the paired
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixturePaid
{
    /// <summary>
    /// Interaction logic for PostFixturePaidTabView.xaml
    /// </summary>
    public partial class PostFixturePaidTabView : UserControl
    {
        public PostFixturePaidTabView()
        {
            // This must come before any access to named elements.
            InitializeComponent();
        }
    }
}
