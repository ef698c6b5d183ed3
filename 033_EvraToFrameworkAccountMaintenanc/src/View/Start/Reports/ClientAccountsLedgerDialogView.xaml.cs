/*
 * WPF user control with no behaviour of its own; constructing it only builds its visual tree from
 * the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.AccountMaintenance.View.Start.Reports;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ClientAccountsLedgerDialogView.xaml
    /// </summary>
    public partial class ClientAccountsLedgerDialogView : UserControl
    {
        public ClientAccountsLedgerDialogView()
        {
            // Without this call the control would show nothing, and any field for a named XAML
            // element would stay null.
            InitializeComponent();
        }
    }
}
