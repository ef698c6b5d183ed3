/*
 * Base class for screen and dialog view models that stay in step with a navigation context. The
 * first NavigateTo records whether the view is a dialog, hands the context to HookContext,
 * subscribes to its dirty-state changes, runs Initialise and sets the page URL. Every NavigateTo
 * then runs Refresh and starts RefreshAsync, which sets IsDataLoaded once it finishes.
 * NavigateFrom runs Cleanup and clears the initialised flag, so the next NavigateTo sets
 * everything up again. Close and CloseAfterSave either close the navigation context or, for
 * dialogs, detach from the parent context and raise Closed.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Chat;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract class BaseNavigationViewModel : BaseViewModel, INavigationContextAware, INavigationTitle, IDialogAware
    {
        /// <summary>
        /// Starts with an empty handler, so it is non-null until Cleanup sets it to null; after
        /// that the dialog branches of Close and CloseAfterSave raise nothing.
        /// </summary>
        public event EventHandler Closed = (a, b) => { };

        /// <summary>
        /// Null unless StartPerformanceTimer has run; EndApplicationIdle reads it and resets it to
        /// null.
        /// </summary>
        private Stopwatch _performanceTimer;

        /// <summary>
        /// The signed-in user is a vessel office user: a vessel user with a crew id who holds the
        /// vessel office user right.
        /// </summary>
        public bool IsVesselOfficeUserView => VMService.ModuleService.VesselUserDetail != null
            && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.CrewId)
            && VMService.ModuleService.GetSecurityKey(null, "49610780-5685-4A09-88AF-C547A1413B96").Permission;

        private string _title;

        public String Title
        {
            get => _title;
            set
            {
                // Set returns true only when the value actually changes, so an unchanged title is
                // not pushed again; before a context is hooked only the field changes.
                if (this.Set(() => Title, ref _title, value) && NavigationContext != null)
                {
                    NavigationContext.Title = value;
                    // The open dialog's title is found through the context ID, so a dialog's title
                    // bar follows later Title changes.
                    VMService.DialogService.UpdateDialogTitle(NavigationContext.ID, value);
                }
            }
        }

        /// <summary>
        /// Plain auto-property: setting it raises no change notification.
        /// </summary>
        public bool ShowTransparentBackground { get; set; }

        private string _description;

        public String Description
        {
            get => _description;
            set
            {
                // Same mirroring as Title, without a dialog title update.
                if (this.Set(() => Description, ref _description, value) && NavigationContext != null)
                {
                    NavigationContext.Description = value;
                }
            }
        }

        private BaseIconViewModel _icon;

        /// <summary>
        /// This icon is used for the title bar in dialogs
        /// </summary>
        public BaseIconViewModel Icon
        {
            get => _icon;
            set
            {
                // Cleanup also clears this through the setter, so a hooked context's Icon is set
                // to null as well.
                if (this.Set(() => Icon, ref _icon, value) && NavigationContext != null)
                {
                    NavigationContext.Icon = value;
                }
            }
        }

        /// <summary>
        /// Set once, after the first RefreshAsync completes; nothing in this class resets it.
        /// </summary>
        private bool _isDataLoaded = false;

        public bool IsDataLoaded => _isDataLoaded;

        /// <summary>
        /// Guards the one-time setup in NavigateTo; NavigateFrom clears it.
        /// </summary>
        private bool _isInitialised = false;

        public bool IsInitialised => _isInitialised;

        /// <summary>
        /// Taken from the navigation info on the first NavigateTo only; it picks the dialog branch
        /// in Close.
        /// </summary>
        private bool _isDialog;

        public bool IsDialog => _isDialog;

        /// <summary>
        /// Only the second constructor sets this; when true, Close takes the dialog branch even for
        /// a non-dialog view.
        /// </summary>
        private bool _isSkipNavigationContext;

        private VChatViewModel _chatDetails;

        public VChatViewModel ChatDetails
        {
            get => _chatDetails;
            set => Set(() => ChatDetails, ref _chatDetails, value);
        }

        /// <summary>
        /// Fields are set directly rather than through the setters, so nothing is raised or
        /// mirrored into a context at construction.
        /// </summary>
        protected BaseNavigationViewModel(string title = null, string description = null, BaseIconViewModel icon = null)
        {
            _title = title;
            _description = description;
            _icon = icon;
        }

        protected BaseNavigationViewModel(string title, string description, bool isSkipNavigationContext, BaseIconViewModel icon)
        {
            _title = title;
            _description = description;
            _isSkipNavigationContext = isSkipNavigationContext;
            _icon = icon;
        }
        /// <summary>
        /// Passes the context to the base constructor.
        /// </summary>
        protected BaseNavigationViewModel(string title, string description, INavigationContext navigationContext, BaseIconViewModel icon) : base(navigationContext)
        {
            _title = title;
            _description = description;
            _icon = icon;
        }

        public void InitializeChatDetails(MessageCategoryEnum category, string recordIdentifiers, INavigationContext navigationContext)
        {
            // ChatDetails is built only when this security key grants permission; otherwise any
            // earlier ChatDetails stays as it is.
            var hasChatPermission = VMService.ModuleService.GetSecurityKey(null, "33FCEC99-1DC4-4C0A-94C4-FCC59123C116");

            if (hasChatPermission.Permission)
            {
                // Assigning ChatDetails raises its change notification before Category and
                // ReferenceIds are set; OnLoad runs last, with both values in place.
                ChatDetails = new VChatViewModel();
                ChatDetails.Category = category;
                ChatDetails.ReferenceIds = recordIdentifiers;
                ChatDetails.OnLoad();
            }

        }

        #region Commands

        private RelayCommand _backCommand;

        /// <summary>
        /// Created on first use with CanGoBack as its guard. Cleanup nulls the field, so the next
        /// access builds a new command.
        /// </summary>
        public virtual RelayCommand BackCommand => _backCommand ??= new RelayCommand(GoBack, CanGoBack);

        private RelayCommand _closeCommand;

        public RelayCommand CloseCommand => _closeCommand ??= new RelayCommand(Close, CanClose);

        private RelayCommand<string> _openHelpSectionCommand;
        /// <summary>
        /// Lazily created like the other commands; it forwards the string argument to the help
        /// service.
        /// </summary>
        public RelayCommand<string> OpenHelpSectionCommand => _openHelpSectionCommand ??= new RelayCommand<string>(OpenHelpSection);

        #endregion

        #region Navigation

        public void NavigateTo(INavigationInfo info, object parameter)
        {

            // Setup runs once per navigation cycle; later calls skip straight to the refresh
            // steps.
            if (!IsInitialised)
            {
                _isDialog = info.IsDialog;
                // IsDialog has no setter, so its change is raised by hand.
                RaisePropertyChanged(() => IsDialog);

                HookContext(info.Context);
                if (info.Context != null)
                {
                    // Cleanup removes this handler from NavigationContext.
                    info.Context.IsDirtyChanged += NavigationContextOnIsDirtyChanged;
                }
                RaisePropertyChanged(() => NavigationContext);
                RaiseCommandChanges();
                // Initialise runs before the flag is set, so overrides still see IsInitialised as
                // false.
                Initialise();
                _isInitialised = true;

                // The URL is set only when the context names both a module and a current view.
                if (NavigationContext != null && NavigationContext.CurrentView != null && !string.IsNullOrWhiteSpace(NavigationContext.CurrentView.ViewName) && !string.IsNullOrWhiteSpace(NavigationContext.ModuleName))
                {
                    var nevigationParameters = new PageSourceParameters
                    {
                        NavigationDetails = new PageSourceNavigationDetails
                        {
                            ModuleName = NavigationContext.ModuleName,
                            ViewName = NavigationContext.CurrentView.ViewName
                        }
                    };
                    SetURL(nevigationParameters);
                }
            }

            // Runs on every navigation, first or repeated. AwaitableRefresh is started but not
            // awaited, so NavigateTo returns before RefreshAsync completes.
            Refresh(parameter);
            Task task = AwaitableRefresh(parameter);
        }

        public void NavigateFrom()
        {
            // Cleanup drops the commands, handlers and chat view model; clearing the flag makes
            // the next NavigateTo hook the context again.
            Cleanup();
            _isInitialised = false;
        }

        private bool CanGoBack()
        {
            return NavigationContext != null && NavigationContext.CanGoBack;
        }

        private void GoBack()
        {
            // Checks the guard again, because Execute can be called without consulting CanExecute.
            if (CanGoBack())
            {
                NavigationContext.GoBack();
            }
        }

        #endregion

        #region IDialogAware

        public virtual void Close()
        {
            // A normal page closes its navigation context and ignores CanClose. A dialog, or a
            // view built with isSkipNavigationContext, closes only when CanClose allows it. For
            // example, a dialog with unsaved changes asks first and closes only on a true answer.
            if (!IsDialog && !_isSkipNavigationContext)
            {
                if (NavigationContext != null)
                {
                    NavigationContext.Close();
                }
            }
            else if (CanClose())
            {
                if (Closed != null)
                {
                    if (NavigationContext != null && NavigationContext.IsDirty)
                    {
                        VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", obj =>
                        {
                            // The comparison is true only for an explicit yes; any other answer
                            // leaves the dialog open and the context attached.
                            if (obj == true)
                            {
                                // The context is detached before Closed is raised, so handlers no
                                // longer find it among the parent's child dialogs.
                                RemoveNavigationContextFromParent();
                                Closed(this, EventArgs.Empty);
                            }
                        });
                    }
                    else
                    {
                        RemoveNavigationContextFromParent();
                        Closed(this, EventArgs.Empty);
                    }
                }
            }
        }

        private void RemoveNavigationContextFromParent()
        {
            // Each link in the chain is checked, so a context without a parent, or a parent with
            // no child dialogs, is left as it is.
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.ChildDialogsNavigationContexts != null && NavigationContext.ParentNavigationContext.ChildDialogsNavigationContexts.Any())
            {
                NavigationContext.ParentNavigationContext.ChildDialogsNavigationContexts.Remove(NavigationContext);
            }
        }

        public void OpenHelpSection(string helpUrl)
        {
            VMService.HelpSectionService.ShowHelp(helpUrl);
        }

        #endregion

        #region Refresh

        protected virtual void Initialise()
        {
        }

        protected virtual void Refresh(object parameter)
        {
        }

        /// <summary>
        /// Same routing as Close, but it skips the unsaved-changes prompt and detaches the context
        /// even when Closed has no handlers.
        /// </summary>
        public void CloseAfterSave()
        {
            if (!IsDialog && !_isSkipNavigationContext)
            {
                if (NavigationContext != null)
                {
                    NavigationContext.Close();
                }
            }
            else if (CanClose())
            {
                RemoveNavigationContextFromParent();
                if (Closed != null)
                {
                    Closed(this, EventArgs.Empty);
                }
            }
        }

        private async Task AwaitableRefresh(object parameter)
        {
            // If RefreshAsync throws or is cancelled, the next line never runs and IsDataLoaded
            // stays false.
            await RefreshAsync(parameter);
            if (!IsDataLoaded)
            {
                _isDataLoaded = true;
            }
        }

        public virtual async Task RefreshAsync(object parameter)
        {
            // Completes at once; overrides supply the real asynchronous load.
            await Task.FromResult((object)null);
        }

        /// <summary>
        /// Marks the screen busy while a refresh works outside the data services (a page that a
        /// browser loads), until EndApplicationIdle.
        /// </summary>
        protected void StartApplicationIdle()
        {
            AddIsBusy();
        }

        /// <summary>
        /// Times the refresh; EndApplicationIdle logs how long it took.
        /// </summary>
        protected void StartPerformanceTimer()
        {
            _performanceTimer = Stopwatch.StartNew();
        }

        /// <summary>
        /// Always removes the busy count. The duration is logged only if StartPerformanceTimer ran
        /// since the last call. For example, a timer started 340 ms earlier logs "refreshed in 340
        /// ms" and is then cleared.
        /// </summary>
        protected void EndApplicationIdle()
        {
            RemoveIsBusy();
            if (_performanceTimer != null)
            {
                _performanceTimer.Stop();
                VMService?.LoggerService?.Debug($"{GetType().Name} refreshed in {_performanceTimer.ElapsedMilliseconds} ms");
                _performanceTimer = null;
            }
        }

        #endregion

        protected override void OnIsBusyChanged()
        {
            // Commands are re-evaluated only when busy ends, so guards in overrides that check
            // IsBusy re-enable their buttons.
            if (!IsBusy)
            {
                RaiseCommandChanges();
            }

            base.OnIsBusyChanged();
        }

        private void NavigationContextOnIsDirtyChanged(object sender, System.EventArgs e)
        {
            OnIsDirtyChanged();
        }

        /// <summary>
        /// Runs each time the view's context gains or loses unsaved changes.
        /// </summary>
        protected virtual void OnIsDirtyChanged()
        {
        }

        public virtual void RaiseCommandChanges()
        {
            // Only commands already created are notified, so this never builds a command just to
            // raise an event.
            if (_backCommand != null)
            {
                BackCommand.RaiseCanExecuteChanged();
            }

            if (_closeCommand != null)
            {
                CloseCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Consulted only on the dialog branches of Close and CloseAfterSave; overriding it to
        /// return false keeps a dialog open.
        /// </summary>
        public virtual bool CanClose()
        {
            return true;
        }

        public override void Cleanup()
        {
            // Clearing Closed detaches every listener, so a later Close on a dialog raises
            // nothing.
            if (Closed != null)
            {
                Closed = null;
            }

            if (_backCommand != null)
            {
                _backCommand = null;
            }

            if (_closeCommand != null)
            {
                _closeCommand = null;
            }

            if (Icon != null)
            {
                Icon = null;
            }

            // The chat view model is cleaned up before its reference is dropped, so its own
            // subscriptions are released.
            if (_chatDetails != null)
            {
                _chatDetails.Cleanup();
                _chatDetails = null;
            }

            if (NavigationContext != null)
            {
                // Unsubscribed before base.Cleanup runs, while NavigationContext is still
                // reachable.
                NavigationContext.IsDirtyChanged -= NavigationContextOnIsDirtyChanged;
            }

            base.Cleanup();
        }
    }
}
