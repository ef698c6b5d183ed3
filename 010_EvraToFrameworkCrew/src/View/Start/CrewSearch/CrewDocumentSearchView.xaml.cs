/*
 * Loads the crew document search view and supplies a preview key-down handler that marks Backspace
 * as handled, so controls beneath it never act on that key.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for CrewDocumentSearchView.xaml
    /// </summary>
    public partial class CrewDocumentSearchView : UserControl
    {
       
        public CrewDocumentSearchView()
        {
            this.InitializeComponent();
        }

        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Always prevent backspace
            if (e.Key == Key.Back)
            {
                // Setting Handled in the tunneling preview phase keeps ordinary KeyDown handlers
                // from running, so text deletion stops too.
                e.Handled = true;
            }
        }
        
    }
}
