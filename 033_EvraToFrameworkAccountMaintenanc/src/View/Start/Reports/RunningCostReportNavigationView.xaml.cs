/*
 * Code-behind for a WPF view with no added behaviour; everything it displays is declared in its
 * XAML file.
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
    /// <summary>
    /// Interaction logic for RunningCostReportNavigationView.xaml
    /// </summary>
    public partial class RunningCostReportNavigationView
    {
        public RunningCostReportNavigationView()
        {
            // Creates the controls defined in the XAML; any code added here should come after this
            // call.
            InitializeComponent();
        }
    }
}
