/*
 * A WPF user control whose constructor does nothing but load the paired XAML; everything shown is
 * declared in that markup.
 */
#region Using Directives

using System.Windows.Controls;

#endregion
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.Reports
{
    /// <summary>
    /// Interaction logic for EntSpareUsageListReportView.xaml
    /// </summary>
    public partial class EntSpareUsageListReportView : UserControl
    {
        #region Constructor

        public EntSpareUsageListReportView()
        {
            // Until this loads the XAML, fields for named elements are null, so later setup code
            // belongs below this call.
            InitializeComponent();
        }

        #endregion
    }
}
