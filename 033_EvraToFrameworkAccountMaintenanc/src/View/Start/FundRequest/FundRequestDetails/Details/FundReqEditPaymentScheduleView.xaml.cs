namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails.Details
{
    public partial class FundReqEditPaymentScheduleView
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FundReqEditPaymentScheduleView"/> class.
        /// </summary>
        public FundReqEditPaymentScheduleView()
        {
            // InitializeComponent loads the XAML and assigns the named fields such as ButtonSave
            // and VGridViewPaymentSchedule; they stay null until it runs.
            this.InitializeComponent();
        }

        #endregion
    }
}
