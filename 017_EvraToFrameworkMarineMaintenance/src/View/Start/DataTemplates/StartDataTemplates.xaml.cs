using System.Windows;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Animation;


namespace EvraTo.Framework.MarineMaintenance.View.Start.DataTemplates
{
    /// <summary>
    /// StartDataTemplates
    /// </summary>
    public partial class StartDataTemplates
    {
        #region EventHandler

        /// <summary>
        /// Selects the tree view item that requested its children to be loaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="RadRoutedEventArgs"/> instance containing the event data.</param>
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // OriginalSource is cast with as and then used directly, so this handler expects the
            // event to come from a RadTreeViewItem.
            var item = eventArgs.OriginalSource as RadTreeViewItem;
            item.IsSelected = true;
        }

        /// <summary>
        /// Update the element to have no animations when the element is loaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            // Wired through the Loaded event of NoAnimationControlStyle, so every control using
            // that style has Telerik animations turned off once it is in the tree.
            AnimationManager.SetIsAnimationEnabled(sender as DependencyObject, false);
        }

        /// <summary>
        /// Handles the RequestNavigate event.
        /// </summary>
        /// <param name="sender">The hyperlink that was clicked.</param>
        /// <param name="e">The <see cref="System.Windows.Navigation.RequestNavigateEventArgs" /> instance containing the event data.</param>
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The direct cast is valid because only Hyperlink elements in these templates
            // subscribe to RequestNavigate; navigation is left to the helper rather than
            // NavigateUri.
            Resource.Helpers.HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }

        #endregion EventHandler
    }
}
