using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for TimelineRequisitionReportView.xaml
    /// </summary>
    public partial class TimelineRequisitionReportView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the TimelineRequisitionReportView class.
        /// </summary>
        public TimelineRequisitionReportView( )
        {
            // Office, date range and PDF or Excel choice are plain controls here; the code-behind
            // adds no validation.
            this.InitializeComponent( );
        }

        #endregion

    }
}
