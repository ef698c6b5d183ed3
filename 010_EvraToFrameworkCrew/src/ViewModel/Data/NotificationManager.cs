using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Shows short messages to the user through the dialog service, for code that has no view
    /// model service at hand.
    /// </summary>
    public static class NotificationManager
    {
        public static void ShowWarning(string message)
        {
            ServiceLocator.Current.GetInstance<IDialogService>().AlertOnUI(MessageType.Warning, message);
        }
    }
}
