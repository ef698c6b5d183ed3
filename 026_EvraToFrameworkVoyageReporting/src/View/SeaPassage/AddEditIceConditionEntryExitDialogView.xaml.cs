/*
 * A UserControl whose code-behind holds only a constructor that loads its markup, so its content
 * is defined entirely in XAML.
 */
namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditIceConditionEntryExitDialogView.xaml
    /// </summary>
    public partial class AddEditIceConditionEntryExitDialogView
        : System.Windows.Controls.UserControl
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditIceConditionEntryExitDialogView()
        {
            // Creates the elements declared in XAML; any change to the view belongs in the markup.
            InitializeComponent();
        }

        #endregion
    }
}
