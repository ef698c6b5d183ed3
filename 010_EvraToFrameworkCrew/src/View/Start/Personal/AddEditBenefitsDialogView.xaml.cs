using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    public partial class AddEditBenefitsDialogView : UserControl
    {
        public AddEditBenefitsDialogView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stops the Backspace key from being processed in the RadComboBox editable area.
        /// </summary>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Backspace is swallowed; Delete, cut and selecting then typing can still shorten
            // or clear the benefit name.
            if (e.Key == Key.Back)
            {
                // Marking the preview event handled stops the editable RadComboBox from ever
                // receiving the key, so text is never removed by Backspace.
                e.Handled = true;
            }
        }

    }
}
