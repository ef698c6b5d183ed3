using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for AddEditFormalWarningsDialogView.xaml
    /// </summary>
    public partial class AddEditFormalWarningsDialogView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditFormalWarningsDialogView()
        {
            // Creates the rank and witness lookups, date pickers and report boxes; every named
            // element is null before this call.
            InitializeComponent();
        }
    }
}
