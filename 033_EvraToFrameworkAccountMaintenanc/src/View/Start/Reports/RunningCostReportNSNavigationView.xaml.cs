/*
 * Holds no logic of its own; it constructs the XAML-defined view and nothing more.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class RunningCostReportNSNavigationView
    {
        public RunningCostReportNSNavigationView()
        {
            // Loads the XAML markup; named elements stay null until this call has run.
            InitializeComponent();
        }
     }
}
