/*
 * Code-behind for a WPF user control that adds no logic; all of its content comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.AccountMaintenance.View.Start.Reports;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class GroupInvoicesPaidDialogView : UserControl
    {
        public GroupInvoicesPaidDialogView()
        {
            // Loads the XAML markup; code added here must run after this call to reach named
            // elements.
            this.InitializeComponent();
        }
    }
}
