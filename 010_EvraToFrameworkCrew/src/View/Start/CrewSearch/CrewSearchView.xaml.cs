/*
 * Code-behind for a crew search view that blocks the Backspace key in a preview key handler and,
 * when a Telerik grid is exported, replaces TextBlock cell values with their text.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{

    public partial class CrewSearchView : UserControl
    {
        public CrewSearchView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marking Backspace handled during the tunnelling preview stage stops the key press from
        /// reaching the control's usual input handling.
        /// </summary>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }

        private void GridViewCrewDetails_OnElementExporting(object sender, GridViewElementExportingEventArgs e)
        {
            if (e.Value != null)
            {
                // The exact type check means TextBlock subclasses are exported unchanged.
                if (e.Value.GetType() == typeof(TextBlock))
                {
                    // The export then writes the displayed text instead of the control object.
                    e.Value = (e.Value as TextBlock).Text;
                }
            }
        }
    }

}
