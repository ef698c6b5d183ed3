/*
 * Code-behind for a WPF user control that loads its XAML content and has a preview key handler
 * that swallows Backspace.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for AllServiceAndSummaryView.xaml
    /// </summary>
    public partial class AllServiceAndSummaryView : UserControl
    {
        public AllServiceAndSummaryView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Marking Backspace handled in the tunneling preview phase keeps it from reaching elements
        /// beneath wherever this handler is attached.
        /// </summary>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }
    }
}
