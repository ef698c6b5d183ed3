/*
 * Code-behind for a WPF view whose layout and bindings are defined entirely in XAML; the class
 * only loads that markup.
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
    /// Interaction logic for DalnetecDataExtractReportNavigationView.xaml
    /// </summary>
    public partial class DalnetecDataExtractReportNavigationView
    {
        public DalnetecDataExtractReportNavigationView()
        {
            // The build generates this method from the XAML; it creates the declared controls and
            // wires any named fields to them.
            InitializeComponent();
        }
    }
}
