using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.Recruitment
{
    public partial class RecruitmentRequestListStartView : UserControl
    {
        public RecruitmentRequestListStartView()
        {
            // InitializeComponent must run first so the named XAML elements exist.
            InitializeComponent();
        }

        /// <summary>
        /// Disable the backspace key to clear combo box entry
        /// </summary>
        private void ComboBoxStatus_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marking Backspace as handled in the preview (tunnelling) event stops it before the
            // combo box acts on it, so the status selection cannot be cleared by keyboard.
            if (e.Key == Key.Back)
                e.Handled = true;
        }
    }
}
