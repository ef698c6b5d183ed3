/*
 * WPF user control whose content lives in its XAML markup; the code-behind adds no logic of its
 * own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port
{
    /// <summary>
    /// Interaction logic for AddEditPortBreakInPassageDialogView.xaml
    /// </summary>
    public partial class AddEditPortBreakInPassageDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditPortBreakInPassageDialogView()
        {
            // Builds the control's elements from that markup, so named elements cannot be used
            // before this call.
            this.InitializeComponent();
        }
        #endregion
    }
}
