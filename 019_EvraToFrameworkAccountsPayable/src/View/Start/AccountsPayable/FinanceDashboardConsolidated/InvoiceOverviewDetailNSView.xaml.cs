/*
 * Code-behind for a WPF user control whose look and behavior live in its paired XAML; the
 * constructor does nothing beyond loading it.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceDashboardConsolidated
{
    /// <summary>
    /// Interaction logic for InvoiceOverviewDetailNSView.xaml
    /// </summary>
    public partial class InvoiceOverviewDetailNSView : UserControl
    {

        #region "  Constructor"

        /// <summary>
        /// Default constructor, which lets XAML or code create the control without arguments.
        /// </summary>
        public InvoiceOverviewDetailNSView()
        {
            // Builds the visual tree from the XAML; later setup such as event hooks belongs after
            // this line.
            InitializeComponent();
        }

        #endregion

    }
}
