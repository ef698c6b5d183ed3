namespace EvraTo.Framework.OfficeHazOcc.View.Accident
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OfficeHazOccStatementDetailsDialogView.xaml
    /// </summary>
    public partial class OfficeHazOccStatementDetailsDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccStatementDetailsDialogView"/> class.
        /// </summary>
        public OfficeHazOccStatementDetailsDialogView()
        {
            // Loads the dialog layout from the XAML file. Anything that reads or sets the dialog's
            // controls has to come after this call.
            InitializeComponent();
        }

        #endregion
    }
}
