namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for HazardDialogView.xaml
    /// </summary>
    public partial class HazardDialogView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="HazardDialogView"/> class.
        /// </summary>
        public HazardDialogView()
        {
            // Loads the tab control and the save and cancel buttons. The buttons sit in the bottom
            // auto-sized row, so they stay visible however tall the tabs grow.
            InitializeComponent();
        }
        #endregion
    }
}
