namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddMOCDialogView.xaml.
    /// </summary>
    public partial class AddMOCDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddMOCDialogView" /> class.
        /// </summary>
        public AddMOCDialogView()
        {
            // Loads the tab control and the save and cancel buttons; the tab control starts with
            // no tabs of its own.
            this.InitializeComponent();
        }
    }
}
