namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SchedulePaymentDateDialogView.xaml.
    /// </summary>
    public partial class SchedulePaymentDateDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulePaymentDateDialogView" /> class.
        /// </summary>
        public SchedulePaymentDateDialogView()
        {
            // Places the date picker and the save and cancel buttons inside the busy indicator;
            // none of these named fields exist until this call runs.
            this.InitializeComponent();
        }

        #endregion
    }
}
