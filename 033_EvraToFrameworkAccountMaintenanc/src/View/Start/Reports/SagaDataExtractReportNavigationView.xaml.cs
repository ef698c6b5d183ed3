/*
 * Code-behind for a WPF view whose content and bindings live wholly in XAML; construction only
 * loads that markup.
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
    /// Interaction logic for SagaDataExtractReportNavigationView.xaml
    /// </summary>
    public partial class SagaDataExtractReportNavigationView
    {
        public SagaDataExtractReportNavigationView()
        {
            // Generated from the XAML; it instantiates the declared elements so the view is not
            // left empty.
            InitializeComponent();
        }
    }
}
