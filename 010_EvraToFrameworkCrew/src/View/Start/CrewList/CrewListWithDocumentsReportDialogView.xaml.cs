using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListWithDocumentsReportDialogView.xaml
    /// </summary>
    public partial class CrewListWithDocumentsReportDialogView : UserControl
    {
        /// <summary>
        /// Named controls from the XAML, such as RadComboBoxDocTemplate, exist only after
        /// InitializeComponent.
        /// </summary>
        public CrewListWithDocumentsReportDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marks the backspace key as handled so it is not processed further.
        /// </summary>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marking the preview event handled stops Backspace from reaching the focused child,
            // so it never edits text there; other keys pass through.
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }
    }
}
