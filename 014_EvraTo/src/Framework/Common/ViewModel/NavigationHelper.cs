using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// The program's dialogs as tasks a view model awaits: a question answered yes or no, and an
    /// alert that is done when the user closes it.
    /// </summary>
    public static class NavigationHelper
    {
        private static IDialogService DialogService => ServiceLocator.Current.GetInstance<IViewModelService>().DialogService;

        /// <summary>
        /// True when the user answers yes; no, or closing the question, gives false.
        /// </summary>
        public static Task<bool> GetConfirmationFromUserAsync(string message)
        {
            var answer = new TaskCompletionSource<bool>();
            DialogService.Confirm(message, result => answer.TrySetResult(result == true));
            return answer.Task;
        }

        public static Task ShowAlertAsync(string message)
        {
            var closed = new TaskCompletionSource<bool>();
            DialogService.AlertOnUI(MessageType.Warning, message, "OK", () => closed.TrySetResult(true), x => closed.TrySetResult(true), null);
            return closed.Task;
        }

        /// <summary>
        /// The question as the caller set it up (content, button texts, header); true when the
        /// user answers OK. The caller's own Closed callback still runs.
        /// </summary>
        public static Task<bool> GetConfirmationFromUserAsync(DialogParameters dialogParameters)
        {
            var answer = new TaskCompletionSource<bool>();
            var closed = dialogParameters.Closed;
            dialogParameters.Closed = result =>
            {
                closed?.Invoke(result);
                answer.TrySetResult(result == true);
            };
            DialogService.Confirm(dialogParameters);
            return answer.Task;
        }
    }
}
