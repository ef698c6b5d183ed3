using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.ManagementOfChange.View.Start.DataTemplates
{
    /// <summary>
    /// Interaction logic for GanttViewDataTemplates.xaml
    /// </summary>
    public partial class GanttViewDataTemplates
    {
        /// <summary>
        /// InitializeComponent is never called here, so the XAML resources are not loaded by this
        /// constructor.
        /// </summary>
        public GanttViewDataTemplates()
        {
        }

        #region Event Handlers

        /// <summary>
        /// Handles the OnRequestNavigate event of the Hyperlink control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Route every chart link through the shared helper so links behave the same here as
            // elsewhere; the cast assumes this handler is only attached to Hyperlink elements.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        /// <summary>
        /// Treeviews loads on demand.
        /// </summary>
        /// <param name="sender">The Sender.</param>
        /// <param name="eventArgs">The Event args.</param>
        private void TreeView_LoadOnDemand(object sender, Telerik.Windows.RadRoutedEventArgs eventArgs)
        {
            // The cast yields null when the event comes from something other than a tree item, and
            // the next line would then throw.
            Telerik.Windows.Controls.RadTreeViewItem selectedNode = eventArgs.OriginalSource as Telerik.Windows.Controls.RadTreeViewItem;
            // Selecting the node that asked to load its children keeps the selection on the node
            // the user expanded.
            selectedNode.IsSelected = true;
        }
        #endregion
    }
}
