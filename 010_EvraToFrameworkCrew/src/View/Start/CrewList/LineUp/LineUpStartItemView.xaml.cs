using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for LineUpStartItemView.xaml.
    /// </summary>
    public partial class LineUpStartItemView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LineUpStartItemView"/> class.
        /// </summary>
        public LineUpStartItemView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// To process hyperlink navigation.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RequestNavigateEventArgs"/> instance containing the event data.</param>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast holds because only HyperlinkEmail raises this handler; wiring it to a
            // non-Hyperlink element would throw InvalidCastException. The event is not marked
            // handled here.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        /// <summary>
        /// Prevents the backspace key from being processed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Wired only to ComboBoxAddColumnsAdvance's PreviewKeyDown, so Backspace is swallowed
            // before the combo box sees it; every other key passes through unchanged.
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }
    }
}
