/*
 * A WPF user control for a dialog, whose code-behind holds only the constructor that builds the
 * declared content.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Resource.Properties;

using System.Windows.Controls.Primitives;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ClientTrialBalanceDialogView.xaml
    /// </summary>

    public partial class ClientTrialBalanceDialogView : UserControl
    {
        public ClientTrialBalanceDialogView()
        {
            // Anything added later to this constructor must come after this call, or it will find
            // no elements.
            InitializeComponent();
        }
    }
}
