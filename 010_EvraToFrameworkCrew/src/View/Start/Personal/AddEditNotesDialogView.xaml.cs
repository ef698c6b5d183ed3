namespace EvraTo.Framework.Crew.View.Start.Personal
{
    using System.Windows.Controls;

    /// <summary>
    /// The add/edit notes dialog/window view.
    /// </summary>
    public partial class AddEditNotesDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditNotesDialogView"/> class.
        /// </summary>
        public AddEditNotesDialogView()
        {
            // Loads the notes form from XAML; the named text boxes, combo boxes and checkboxes are
            // null until this call completes.
            this.InitializeComponent();
        }
    }
}
