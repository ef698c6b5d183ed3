/*
 * WPF user control whose code-behind only loads its content from XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    public partial class PostAndUpdateAgentDisbDialogView : UserControl
    {
        public PostAndUpdateAgentDisbDialogView()
        {
            // Named XAML elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
