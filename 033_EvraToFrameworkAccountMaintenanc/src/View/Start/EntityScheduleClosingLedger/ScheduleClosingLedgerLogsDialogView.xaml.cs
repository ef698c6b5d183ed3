using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Resource.ErrorMessages;
using EvraTo.Framework.Resource.Utilities;
using EvraTo.Framework.AccountMaintenance.Model.Start.EntityScheduleClosingLedger;
using EvraTo.Framework.Resource.EventArgs;
using EvraTo.Framework.Resource.Utilities.Export;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Resource.Interface;
using EvraTo.Framework.AccountMaintenance.ViewModels.Start.EntityScheduleClosingLedger;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityScheduleClosingLedger
{
    public partial class ScheduleClosingLedgerLogsDialogView : UserControl
    {
        /// <summary>
        /// Code-behind holds only the constructor, so the grid, export and dialog behaviour come
        /// from the XAML and its bound view model.
        /// </summary>
        public ScheduleClosingLedgerLogsDialogView()
        {
            // InitializeComponent must run first, since it creates the named XAML elements that
            // anything later would touch.
            InitializeComponent();
        }
    }
 }
