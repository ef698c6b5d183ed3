namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddNewMOCDialogView.xaml.
    /// </summary>
    public partial class AddNewMOCDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddNewMOCDialogView" /> class.
        /// </summary>
        public AddNewMOCDialogView()
        {
            // Loads the header presenter, tab control and the draft, send and cancel buttons; the
            // tab control starts with no tabs of its own.
            this.InitializeComponent();
        }
    }
}
