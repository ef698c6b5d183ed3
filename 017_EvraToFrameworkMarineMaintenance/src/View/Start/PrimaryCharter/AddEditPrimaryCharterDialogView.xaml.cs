namespace EvraTo.Framework.MarineMaintenance.View.Start.PrimaryCharter
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddEditPrimaryCharterDialogView.
    /// </summary>
    public partial class AddEditPrimaryCharterDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditPrimaryCharterDialogView" /> class.
        /// </summary>
        public AddEditPrimaryCharterDialogView()
        {
            // Loads the XAML and builds the vessel, client, office and charter lookups, date
            // pickers and buttons; none exist before this call returns.
            this.InitializeComponent();
        }

    }
}
