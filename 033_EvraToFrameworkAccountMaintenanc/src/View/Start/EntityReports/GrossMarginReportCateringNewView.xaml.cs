/*
 * WPF code-behind for the catering gross margin report view. It adds no behaviour beyond loading
 * its XAML.
 */
using System.Windows;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for GrossMarginReportCateringNewView.xaml
    /// </summary>
    public partial class GrossMarginReportCateringNewView 
    {
        #region Constructor

        public GrossMarginReportCateringNewView()
        {
            // This creates the view's elements from markup. Any code added later that uses named
            // controls must come after it.
            this.InitializeComponent();
        }

        #endregion
    }
}
