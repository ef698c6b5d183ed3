/*
 * Event handlers behind a resource dictionary's templates. Hyperlink navigation requests go to
 * HyperlinkHelper, and each loaded control gets Telerik animation switched off.
 */
using System.Windows;
using System.Windows.Documents;
using Telerik.Windows.Controls.Animation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Resources
{
    public partial class StartDataTemplates : ResourceDictionary
    {
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The cast requires the handler to be attached only to Hyperlink elements; any other
            // sender throws InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            AnimationManager.SetIsAnimationEnabled(sender as DependencyObject, false);
        }
    }
}
