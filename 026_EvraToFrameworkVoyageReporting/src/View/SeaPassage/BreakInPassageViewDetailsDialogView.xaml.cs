using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for BreakInPassageViewDetailsDialogView.xaml
    /// </summary>
    public partial class BreakInPassageViewDetailsDialogView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BreakInPassageViewDetailsDialogView()
        {
            // Builds the break-in-passage details controls declared in the XAML; the dialog has no
            // other code-behind.
            this.InitializeComponent();
        }
    }
}
