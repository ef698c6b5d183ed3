/*
 * Code-behind for a crew list report view that builds its XAML layout and has a key handler that
 * swallows Backspace.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class AddDocumentForCrewListReportView : UserControl
    {
        #region Constructor

        public AddDocumentForCrewListReportView()
        {
            this.InitializeComponent();
        }

        #endregion Constructor

        #region Method

        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Handling the preview event stops the press from reaching the focused control, so
                // Backspace deletes nothing there.
                e.Handled = true;
            }
        }

        #endregion
    }
}
