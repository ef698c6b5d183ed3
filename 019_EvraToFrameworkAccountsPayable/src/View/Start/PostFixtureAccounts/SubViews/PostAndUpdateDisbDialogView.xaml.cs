/*
 * Code-behind for a WPF user control; building it just creates the element tree described in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    public partial class PostAndUpdateDisbDialogView : UserControl
    {
        public PostAndUpdateDisbDialogView()
        {
            InitializeComponent();
        }
    }
}
