using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvraTo.Framework.Resource.Common;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for FuturePlanningTabView.xaml.cs
    /// </summary>
    public partial class FuturePlanningTabView
    {
        public FuturePlanningTabView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event ElementExporting configure more details for exporting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewFuturePlanningList_OnElementExporting(object sender, Telerik.Windows.Controls.GridViewElementExportingEventArgs e)
        {
            // Only an exact TextBlock is converted, since the check compares types exactly, so a
            // subclass of TextBlock or other element values pass through to the export unchanged.
            // A null value is left as is.
            if (e.Value != null && e.Value.GetType() == typeof(System.Windows.Controls.TextBlock))
            {
                // The cell's displayed text replaces the element, so the exported file holds that
                // text rather than the control object.
                e.Value = (e.Value as System.Windows.Controls.TextBlock).Text;
            }
        }
        /// <summary>
        /// Prevents the back space on preview key down.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marking Backspace handled in the preview phase stops it before the focused control
            // or its parents receive it.
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }
    }
}
