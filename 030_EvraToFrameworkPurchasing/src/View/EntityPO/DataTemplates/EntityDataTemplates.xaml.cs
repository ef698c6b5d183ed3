/*
 * Code-behind for a resource dictionary of data templates. It supplies the handler that hyperlinks
 * in those templates raise when clicked.
 */
using System.Windows;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.EntityPO.DataTemplates
{
    /// <summary>
    /// Interaction logic for EntityDataTemplates.xaml
    /// </summary>
    public partial class EntityDataTemplates : ResourceDictionary
    {
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs eventArgs)
        {
            // The `as` cast yields null when the sender is not a Hyperlink, and the helper
            // receives that null unchanged.
            HyperlinkHelper.ProcessHyperlink(sender as System.Windows.Documents.Hyperlink);
        }
    }
}
