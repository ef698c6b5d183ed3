using System;
using System.Windows.Forms;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// Service to manage Prism Interactions requests
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Alert with only content parameter as message
        /// </summary>
        /// <param name="content"></param>
        void Alert(object content);
        /// <summary>
        /// Alert based on Severity of the message to the user.
        /// </summary>
        /// <param name="messageType"></param>
        /// <param name="content"></param>
        void AlertOnUI(MessageType messageType, object content);

        /// <summary>
        /// Alert based on message and set the button content and action of the message as well
        /// </summary>
        /// <param name="messageType"></param>
        /// <param name="content"></param>
        /// <param name="buttonContent"></param>
        /// <param name="command"></param>
        void AlertOnUI(MessageType messageType, object content, string buttonContent, Action command);
        /// <summary>
        /// onClose receives customObject back, so the caller can pass state through the alert
        /// without capturing it.
        /// </summary>
        void AlertOnUI(MessageType messageType, object content, string buttonContent, Action command, Action<object> onClose, object customObject);

        /// <summary>
        /// Alert based on the type of DialogParameter is passed.
        /// This DialogParameter contains the type of message to be shown to the user.
        /// </summary>
        /// <param name="dialogParameters"></param>
        void Alert(DialogParameters dialogParameters);

        /// <summary>
        /// Confirm with the message and return True/False/Null based on User Input 
        /// </summary>
        /// <param name="content"></param>
        /// <param name="closed"></param>
        void Confirm(object content, Action<bool?> closed);

        /// <summary>
        /// Confirm based on the type of DialogParameter is passed.
        /// This DialogParameter contains the type of message to be shown
        /// and buttons to be shown 
        /// </summary>
        /// <param name="dialogParameters"></param>
        void Confirm(DialogParameters dialogParameters);

        /// <summary>
        /// Dialog parameter to show other user controls as a message.
        /// </summary>
        /// <param name="dialogParameters"></param>
        void Custom(DialogParametersExtended dialogParameters);

        /// <summary>
        /// Navigates to the module from which the dialog is called
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="dialogName"></param>
        void Show(string moduleName, string dialogName, object dataContext);

        /// <summary>
        /// Navigates to the module from which the dialog is called
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="dialogName"></param>
        void Show(string moduleName, string dialogName, ParameterOverrides parameters);

        /// <summary>
        /// Shows a dialog in the context of the specified context
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        /// <param name="dataContext"></param>
        /// <param name="context"></param>
        void ShowInContext(string moduleName, string viewName, object dataContext, INavigationContext context);
        /// <summary>
        /// Shows a dialog in the context of the specified context
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        /// <param name="context"></param>
        void ShowInContext(string moduleName, string viewName, ParameterOverrides parameter, INavigationContext context);
        
        /// <summary>
        /// Opens a Microsoft File Open dialog
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="result"></param>
        void OpenFileDialog(FileDialogParameters parameters, Action<bool?, FileDialogParameters> result);

        /// <summary>
        /// The result callback gets a nullable outcome together with the same parameters object,
        /// and that object carries the chosen file back.
        /// </summary>
        void SaveFileDialog(FileDialogParameters parameters, Action<bool?, FileDialogParameters> result);

        /// <summary>
        /// This overload takes no key, so it can only act on a dialog the service picks by itself.
        /// </summary>
        void UpdateDialogTitle(string title);

        /// <summary>
        /// Sets the title of the dialog stored under the given key.
        /// </summary>
        void UpdateDialogTitle(string key, string title);

        /// <summary>
        /// Unlike the file dialogs, this reports a Windows Forms DialogResult rather than a
        /// nullable bool.
        /// </summary>
        void FolderBrowserDialog(FolderDialogParameters parameters, Action<DialogResult, FolderDialogParameters> result);
    }
}
