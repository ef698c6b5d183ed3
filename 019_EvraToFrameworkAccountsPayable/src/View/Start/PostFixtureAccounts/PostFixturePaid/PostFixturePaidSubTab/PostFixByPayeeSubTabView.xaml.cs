/*
 * Backs a WPF user control whose constructor only loads the layout declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab
{
    /// <summary>
    /// Interaction logic for PostFixByPayeeSubTabView.xaml
    /// </summary>
    public partial class PostFixByPayeeSubTabView : UserControl
    {
        public PostFixByPayeeSubTabView()
        {
            // Builds the element tree from the markup, and named elements stay null until this
            // call has run.
            InitializeComponent();

           
        }
    }
}
