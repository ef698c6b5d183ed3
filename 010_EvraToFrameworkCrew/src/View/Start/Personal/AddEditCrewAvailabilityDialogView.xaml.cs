namespace EvraTo.Framework.Crew.View.Start.Personal
{
    using System.Windows.Controls;

    /// <summary>
    /// The add/edit crew availability dialog/window view.
    /// </summary>
    public partial class AddEditCrewAvailabilityDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditCrewAvailabilityDialogView"/> class.
        /// </summary>
        public AddEditCrewAvailabilityDialogView()
        {
            // Creates the date pickers, contract length controls and buttons from XAML; code
            // reading those named fields must run after this call.
            this.InitializeComponent();
        }
    }
}
