namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for CloseMOCDialogView.xaml
    /// </summary>
    public partial class CloseMOCDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CloseMOCDialogView"/> class.
        /// </summary>
        public CloseMOCDialogView()
        {
            // Loads the close tabs and the buttons. The named elements are only reachable through
            // their fields once this call has returned.
            InitializeComponent();
        }
        #endregion
    }
}
