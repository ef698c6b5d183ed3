/*
 * Code-behind for a WPF user control whose layout is declared in the paired XAML; this half holds
 * only the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using System.Data.SqlTypes;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Windows.Controls.RibbonView;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    public partial class ContractsView : UserControl
    {
        public ContractsView()
        {
            // Builds the controls declared in XAML; no DataContext is set here, so bindings depend
            // on one supplied from outside.
            InitializeComponent(); 
        }
    }
}
