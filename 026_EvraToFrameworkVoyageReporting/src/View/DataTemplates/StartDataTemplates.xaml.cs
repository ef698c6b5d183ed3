/*
 * Holds event handlers for elements in the StartDataTemplates resource dictionary. Hyperlink
 * navigation is passed to HyperlinkHelper, and loaded controls switch off Telerik animations for
 * themselves.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Documents;
using Telerik.Windows.Controls.Animation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.VoyageReporting.View.DataTemplates
{
    public partial class StartDataTemplates : ResourceDictionary
    {
        #region Hyperlink
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast requires the sender to be a Hyperlink. The event args are neither read nor
            // marked handled.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
        #endregion

        #region Control Loaded
        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            AnimationManager.SetIsAnimationEnabled(sender as DependencyObject, false);
        }
        #endregion
    }
}
