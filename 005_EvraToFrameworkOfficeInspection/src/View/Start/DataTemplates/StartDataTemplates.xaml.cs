/*
 * Code-behind for a resource dictionary of start-screen data templates; its only logic passes
 * hyperlink navigation requests raised inside those templates to a shared helper.
 */
using System.Windows;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.OfficeInspection.View.Start.DataTemplates
{
    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates : ResourceDictionary
    {
        #region Event Handlers

        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The direct cast expects a Hyperlink sender, and the event's own URI is not read.
            HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
        #endregion
    }
}
