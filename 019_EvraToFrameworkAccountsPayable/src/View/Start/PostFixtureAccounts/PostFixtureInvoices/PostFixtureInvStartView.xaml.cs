/*
 * Code-behind for a WPF user control that sets no DataContext itself, so its XAML bindings resolve
 * against one inherited from the parent element or assigned elsewhere.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureInvoices;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Helper;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixtureInvoices
{
    /// <summary>
    /// Interaction logic for PostFixtureInvStartView.xaml
    /// </summary>
    public partial class PostFixtureInvStartView : UserControl
    {
        public PostFixtureInvStartView()
        {
            // Without this call the control shows no content.
            InitializeComponent();
        }
    }
}
