/*
 * Event handlers for StartDataTemplates.xaml. One passes a clicked hyperlink to HyperlinkHelper.
 * The other turns off Telerik animation on each control that raises Loaded with this handler.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.Resources
{
    using System.Windows.Documents;
    using System.Windows.Navigation;
    using EvraTo.Framework.Resource.Helpers;

    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml.
    /// </summary>
    public partial class StartDataTemplates
    {
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast throws if the handler is attached to anything other than a Hyperlink.
            // e.Handled is left unset.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        // Fix slow popup issue: https://stackoverflow.com/a/17490631
        private void Control_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Runs per control on Loaded, so only controls wired to this handler lose their
            // animation.
            Telerik.Windows.Controls.Animation.AnimationManager.SetIsAnimationEnabled(sender as System.Windows.DependencyObject, false);
        }
    }
}
