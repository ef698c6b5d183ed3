/*
 * Code-behind for a WPF view that adds no behaviour of its own; its content and bindings all come
 * from its XAML markup.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for CalroVikExtractReportDialogView.xaml
    /// </summary>
    public partial class CalroVikExtractReportDialogView
    {
        public CalroVikExtractReportDialogView()
        {
            // Builds the element tree declared in the XAML; without this call the view shows
            // nothing.
            InitializeComponent();
        }
    }
}
