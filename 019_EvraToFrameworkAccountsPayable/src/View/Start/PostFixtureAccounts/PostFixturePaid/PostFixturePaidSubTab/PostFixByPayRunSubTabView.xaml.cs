/*
 * Code-behind for a WPF user control; this partial class is completed by the class generated from
 * its XAML, which supplies the InitializeComponent method called here.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Microsoft.Practices.Unity;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab
{
    /// <summary>
    /// Interaction logic for PostFixByPayRunSubTabView.xaml
    /// </summary>
    public partial class PostFixByPayRunSubTabView : UserControl
    {
        public PostFixByPayRunSubTabView()
        {
            // Sets the control's content and hooks any event handlers declared in the markup, so
            // it must stay first in the constructor.
            InitializeComponent();
        }
    }
}
