using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for UrgentOrdersReportDialogView.xaml
    /// </summary>
    public partial class UrgentOrdersReportDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the UrgentOrdersReportDialogView class.
        /// </summary>
        public UrgentOrdersReportDialogView( )
        {
            // Office, date range and day count are plain controls here; the code-behind adds no
            // validation.
            this.InitializeComponent( );
        }

        #endregion

    }
}
