using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    /// <summary>
    /// Interaction logic for MobilisationTaskTabView.
    /// </summary>
    public partial class MobilisationTaskTabView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MobilisationTaskTabView"/> class.
        /// </summary>
        public MobilisationTaskTabView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the backspace key from clearing the selected status.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void ComboBoxStatus_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Backspace is swallowed, so other keys still reach the status combo box for
            // typing and navigation.
            if (e.Key == Key.Back)
            {
                // Marking the preview event handled stops the combo box from seeing Backspace, so
                // the selected status is never cleared from the keyboard.
                e.Handled = true;
            }
        }
    }
}
