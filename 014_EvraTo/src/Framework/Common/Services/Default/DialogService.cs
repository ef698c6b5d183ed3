/*
 * Shows alerts, confirmations, custom windows, module views and file or folder pickers. Most
 * methods queue their work on the application dispatcher with BeginInvoke, so they return before
 * anything appears and the window is built on the UI thread; the three file and folder pickers
 * instead run synchronously and report through a callback. Alert and Confirm fill in a default
 * header and translate the framework's parameters into Telerik's through GetTelerikParameters. The
 * Show methods resolve views through IModuleService and register the window with the dialog
 * manager under a key, so UpdateDialogTitle can later change that window's title by the same key.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common;
using System.Collections.Generic;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.Common.Services.Default
{
    public class DialogService : IDialogService
    {
        /// <summary>
        /// Dialog registry shared by the Show overloads, the UpdateDialogTitle overloads and each
        /// NavigationContext created here; windows are added and later updated by key.
        /// </summary>
        private readonly IDialogManager _dialogManager;
        /// <summary>
        /// Every window opened by Show(moduleName, dialogName, object) is registered under this one
        /// key, and UpdateDialogTitle(string) addresses the same key.
        /// </summary>
        private const string DialogManagerKey = "DEFAULTDIALOGKEY";
        public DialogService(IDialogManager dialogManager)
        {
            _dialogManager = dialogManager;
        }

        public DialogService()
        {
            
        }

        /// <summary>
        /// The header stays null here, so Alert(DialogParameters) later supplies "Alert".
        /// </summary>
        public void Alert(object content)
        {
            Alert(new DialogParameters { Content = content, OkButtonContent = "OK" });
        }

        /// <summary>
        /// Background priority runs after pending input and render work, and IUIMessage is resolved
        /// only when the callback runs, not at construction.
        /// </summary>
        public void AlertOnUI(MessageType messageType, object content)
        {
            Application.Current.Dispatcher.BeginInvoke(new System.Action(() => 
            {
                var uiMessage = ServiceLocator.Current.GetInstance<IUIMessage>();
                uiMessage.Show(messageType, content);
            }), DispatcherPriority.Background);
        }

        public void AlertOnUI(MessageType messageType, object content , string buttonContent, System.Action command)
        {
            Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                var uiMessage = ServiceLocator.Current.GetInstance<IUIMessage>();
                uiMessage.Show(messageType, content,buttonContent, command);
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// The null-header default is applied inside the callback and writes into the caller's
        /// object; an empty-string header is kept as is.
        /// </summary>
        public void Alert(DialogParameters dialogParameters)
        {
            Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                if (dialogParameters.Header == null)
                    dialogParameters.Header = "Alert";
                var tparms = GetTelerikParameters(dialogParameters);
                RadWindow.Alert(tparms);
            }));
        }

        /// <summary>
        /// Starts from ConfirmDefault() and overrides only content and callback; the callback
        /// receives Telerik's bool? dialog result through GetTelerikParameters.
        /// </summary>
        public void Confirm(object content, System.Action<bool?> closed)
        {
            var confirmParameters = DialogParameters.ConfirmDefault();
            confirmParameters.Content = content;
            confirmParameters.Closed = closed;
            Confirm(confirmParameters);
        }
        
        public void Confirm(DialogParameters dialogParameters)
        {
            Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                if (dialogParameters.Header == null)
                    dialogParameters.Header = "Confirm";
                var tparms = GetTelerikParameters(dialogParameters);
                RadWindow.Confirm(tparms);
            }));
        }

        /// <summary>
        /// The parameters object itself becomes the window content, and ShowDialog is modal, so the
        /// dispatcher callback does not finish until the window closes.
        /// </summary>
        public void Custom(DialogParametersExtended dialogParameters)
        {
            Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                var radWindow = new RadWindow
                {
                    Header = dialogParameters.Header,
                    Content = dialogParameters,
                    Owner = dialogParameters.Owner,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    ResizeMode = ResizeMode.NoResize,
                    WindowState = WindowState.Normal,
                    SizeToContent = true,
                    CanClose = dialogParameters.CanClose
                };
                radWindow.ShowDialog();
            }));
        }

        /// <summary>
        /// If GetView already returns a RadWindow it is used directly; any other view is wrapped in
        /// a new, non-resizable RadWindow.
        /// </summary>
        public void Show(string moduleName, string dialogName, object dataContext)
        {
            Application.Current.Dispatcher.BeginInvoke(new System.Action(async () =>
            {
                var moduleService = ServiceLocator.Current.GetInstance<IModuleService>();
                var view = await moduleService.GetView(moduleName, dialogName);
                RadWindow radWindow = view as RadWindow;
                if (radWindow == null)
                {
                    radWindow = new RadWindow();
                    radWindow.Content = view;
                    radWindow.ResizeMode = ResizeMode.NoResize;
                }
            
                var window = radWindow;
                window.DataContext = dataContext;
                // The header is bound to a "Title" property on the supplied data context, so
                // changing that property updates the window header.
                window.SetBinding(System.Windows.Controls.HeaderedContentControl.HeaderProperty, new System.Windows.Data.Binding("Title"));
           
                // Registration happens before Show, and Show is non-modal, so the callback returns
                // while the window stays open.
                _dialogManager.AddDialog(DialogManagerKey,window);
                window.Show();
            }));
        }

        public void Show(string moduleName, string dialogName, ParameterOverrides parameters)
        {
            Application.Current.Dispatcher.BeginInvoke(new System.Action(async () =>
            {
                var moduleService = ServiceLocator.Current.GetInstance<IModuleService>();
                var loggerService = ServiceLocator.Current.GetInstance<ILoggerService>();
                var view = await moduleService.GetView(moduleName, dialogName, parameters);
                var contextDialog = ServiceLocator.Current.GetInstance<IContextDialog>();
                // The registered IContextDialog implementation must derive from RadWindow,
                // otherwise this cast throws InvalidCastException.
                var dialog = (RadWindow)contextDialog;
                dialog.Owner = Application.Current.MainWindow;
                // The view's DataContext is copied only when the dialog has none of its own and a
                // view was returned.
                if (dialog.DataContext == null && view != null)
                {
                    dialog.DataContext = view.DataContext;
                }
                contextDialog.Show(Application.Current.MainWindow, view);
                // If GetView returns null, no navigation context is set up.
                var navAware = view?.DataContext as INavigationContextAware;
                // Only a navigation-aware view model gets a Dialog-type context; the window is
                // registered under that context's ID, which UpdateDialogTitle(key, title) can then
                // target, before NavigateTo runs.
                if (navAware != null)
                {
                    var dialogContext = new NavigationContext(moduleService, moduleName, loggerService, _dialogManager, ContextType.Dialog);
                    _dialogManager.AddDialog(dialogContext.ID, dialog);
                    navAware.NavigateTo(new NavigationInfo(dialogContext, true), null);
                }
            }));
        }

        /// <summary>
        /// Both ShowInContext overloads hand the work to the given context; only this one passes
        /// true as the final argument.
        /// </summary>
        public void ShowInContext(string moduleName, string viewName, object dataContext, INavigationContext context)
        {
            context.ShowDialog(moduleName, viewName, dataContext, true);
        }

        public void ShowInContext(string moduleName, string viewName, ParameterOverrides parameter, INavigationContext context)
        {
            context.ShowDialog(moduleName, viewName, parameter);
        }

        /// <summary>
        /// Runs synchronously without the dispatcher; FileName and FileNames are copied back only
        /// on a true result, and the callback is invoked on cancel as well, with the parameters
        /// unchanged.
        /// </summary>
        public void OpenFileDialog(FileDialogParameters parameters,Action<bool?,FileDialogParameters> result)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog
            {
                FileName = parameters.FileName,
                Filter = parameters.Filter,
                Multiselect = parameters.Multiselect,
                Title = parameters.Title,
                InitialDirectory = parameters.InitialDirectory,
                FilterIndex = parameters.FilterIndex
            };
            // Show File Dialog
            var dialogResult = dialog.ShowDialog();
            if (dialogResult == true)
            {
                parameters.FileName = dialog.FileName;
                parameters.FileNames = dialog.FileNames;
            }

            result.Invoke(dialogResult, parameters);
        }

        /// <summary>
        /// Null parameters are tolerated: the description falls back to "Select your folder", the
        /// new-folder button is off, and a selected path is written back only on OK with non-null
        /// parameters; the callback always receives the Forms result.
        /// </summary>
        public void FolderBrowserDialog(FolderDialogParameters parameters,Action<System.Windows.Forms.DialogResult,FolderDialogParameters> result)
        {
            var dialog = new System.Windows.Forms.FolderBrowserDialog
            {
                Description = string.IsNullOrWhiteSpace(parameters?.Description) ? "Select your folder" : parameters.Description,
                ShowNewFolderButton = parameters?.ShowNewFolderButton ?? false
            };

            // Show Folder Dialog
            var dialogResult = dialog.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.OK && parameters != null)
            {
                parameters.FolderName = dialog.SelectedPath;
            }

            result.Invoke(dialogResult,parameters);
        }

        /// <summary>
        /// Same pattern as OpenFileDialog, but only the single FileName is copied back on a true
        /// result.
        /// </summary>
        public void SaveFileDialog(FileDialogParameters parameters, Action<bool?, FileDialogParameters> result)
        {
            var sendFileDialog = new Microsoft.Win32.SaveFileDialog
            {
                Filter = parameters.Filter,
                FilterIndex = parameters.FilterIndex,
                InitialDirectory = parameters.InitialDirectory,
                Title = parameters.Title,
                FileName = parameters.FileName,
            };

            var sendFileDialogResult = sendFileDialog.ShowDialog();
            if (sendFileDialogResult == true)
            {
                parameters.FileName = sendFileDialog.FileName;
            }

            result.Invoke(sendFileDialogResult,parameters);
        }

        /// <summary>
        /// Telerik's Closed arguments are reduced to their DialogResult before reaching the
        /// framework callback, and Opened is forwarded without arguments.
        /// </summary>
        private Telerik.Windows.Controls.DialogParameters GetTelerikParameters(DialogParameters parameters)
        {
            var tparms = new Telerik.Windows.Controls.DialogParameters
            {
                Content = parameters.Content,
                Header = parameters.Header,
                Closed = (sender, args) =>
                {
                    // Fix window owner focus bug
                    parameters.Owner.Focus();
                    parameters.Closed(args.DialogResult);
                },
                Opened = (sender, args) => parameters.Opened(),
                OkButtonContent = parameters.OkButtonContent,
                CancelButtonContent = parameters.CancelButtonContent,
                DefaultPromptResultValue = parameters.DefaultPromptResultValue,
                Owner = parameters.Owner,
                DialogStartupLocation = WindowStartupLocation.CenterOwner
            };
            // IconContent is copied only when set, so a null keeps Telerik's default icon.
            if (parameters.IconContent != null)
            {
                tparms.IconContent = parameters.IconContent;
            }
            return tparms;
        }

        /// <summary>
        /// Passes a one-entry property map { "Title": title } for the window stored under
        /// DialogManagerKey.
        /// </summary>
        public void UpdateDialogTitle(string title)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(async () => 
            {
                _dialogManager.UpdateDialogProperties(DialogManagerKey, new Dictionary<string,object>
                {
                    { "Title", title }
                });
            }));
        }
        /// <summary>
        /// Keyed variant for windows registered under another key, such as a navigation context ID
        /// from Show(moduleName, dialogName, ParameterOverrides).
        /// </summary>
        public void UpdateDialogTitle(string key,string title)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(async () => 
            {
                _dialogManager.UpdateDialogProperties(key, new Dictionary<string,object>
                {
                    { "Title", title }
                });
            }));
        }

        /// <summary>
        /// Like the other AlertOnUI overloads, but also forwards a close callback and an arbitrary
        /// object to IUIMessage.Show.
        /// </summary>
        public void AlertOnUI(MessageType messageType, object content, string buttonContent, System.Action command, Action<object> onClose,object customObject)
        {
            Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                var uiMessage = ServiceLocator.Current.GetInstance<IUIMessage>();
                uiMessage.Show(messageType, content, buttonContent, command, onClose, customObject);
            }), DispatcherPriority.Background);
        }
    }
}
