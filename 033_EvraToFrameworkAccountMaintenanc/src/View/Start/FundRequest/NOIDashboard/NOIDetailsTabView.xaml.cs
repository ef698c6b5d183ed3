/*
 * Code-behind for a tab user control with no logic of its own; its content and bindings are
 * declared in the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard
{
    /// <summary>
    /// Interaction logic for NOIDetailsTabView.xaml
    /// </summary>
    public partial class NOIDetailsTabView : UserControl
    {
        public NOIDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
