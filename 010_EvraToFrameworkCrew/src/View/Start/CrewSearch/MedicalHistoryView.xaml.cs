/*
 * Code-behind for a WPF user control that builds its XAML-defined layout and stops the Backspace
 * key from taking effect.
 */
#region

using System.Windows.Controls;
using System.Windows.Input;

#endregion

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for MedicalHistoryView.xaml
    /// </summary>
    public partial class MedicalHistoryView : UserControl
    {
        public MedicalHistoryView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Setting Handled in the tunneling preview phase stops Backspace from reaching the focused
        /// element's own key handling.
        /// </summary>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Backspace is swallowed; all other keys pass through unchanged.
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }


    }
}
