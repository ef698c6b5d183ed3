/*
 * WPF user control code-behind that holds no fields, handlers or state; the layout and any
 * bindings live entirely in its XAML, so construction simply loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.View.Start.Reports;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common;
using Telerik.Windows.Controls.Data.Validation;
using EvraTo.Framework.Common.Module.View;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for MasterBalanceSheetDialogView.xaml
    /// </summary>
    public partial class MasterBalanceSheetDialogView : UserControl
    {
        public MasterBalanceSheetDialogView()
        {
            // InitializeComponent parses the XAML and wires up its named elements, so any
            // constructor logic added later belongs after this line.
            this.InitializeComponent();
        }
    }
}
