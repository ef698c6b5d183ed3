namespace EvraTo.Framework.Crew.View.Start.Propose
{
    /// <summary>
    /// Interaction logic for AddMobilisationCellDialogView.xaml
    /// </summary>
    using System.Windows.Controls;

    public partial class AddMobilisationCellDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddMobilisationCellDialogView"/> class.
        /// </summary>
        public AddMobilisationCellDialogView()
        {
            // Loads the markup before any caller touches named elements such as the lookup or Add
            // button.
            this.InitializeComponent();
        }
    }
}
