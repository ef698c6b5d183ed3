/*
 * Base for widget view models that reload their own data. Each instance binds to a navigation
 * context picked from the open contexts: the home context, or the one that matches a module and
 * view. It subscribes to the notification service's ControlUpdated event and refreshes itself when
 * its widget id is in the updated list. A refresh can come from RefreshCommand or from a
 * notification. It checks CanRefresh, marks the view busy, swaps in a new cancellation token and
 * awaits the subclass's Refresh(token). Cleanup removes the subscription.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract class BaseWidgetViewModel : BaseViewModel
    {
        private readonly string _widgetId;
        private string _title;

        private RelayCommand _refreshCommand;

        public string WidgetId { get { return _widgetId; } }

        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        public RelayCommand RefreshCommand
        {
            // Created on first access and then reused; the lambda calls the parameterless Refresh,
            // and CanRefresh serves as the command's can-execute check.
            get { return this._refreshCommand ?? (this._refreshCommand = new RelayCommand(() => this.Refresh(), this.CanRefresh)); }
        }

        /// <summary>
        /// If no open context is the home one, FirstOrDefault passes null to the base constructor.
        /// </summary>
        protected BaseWidgetViewModel(string widgetId, string title)
            : base(ServiceLocator.Current.GetInstance<INavigationService>().OpenContexts.FirstOrDefault(x => x.IsHome))
        {
            ServiceLocator.Current.GetInstance<INotificationService>().ControlUpdated += OnControlUpdated;
            this._widgetId = widgetId;
            this._title = title;
        }

        /// <summary>
        /// Contexts without a current view are skipped before view names are compared, and null is
        /// passed to the base when none match.
        /// </summary>
        protected BaseWidgetViewModel(string widgetId, string title, string moduleName, string viewName)
            : base(ServiceLocator.Current.GetInstance<INavigationService>().OpenContexts.FirstOrDefault(x => x.CurrentView != null && x.ModuleName == moduleName && x.CurrentView.ViewName == viewName))
        {
            ServiceLocator.Current.GetInstance<INotificationService>().ControlUpdated += OnControlUpdated;
            this._widgetId = widgetId;
            this._title = title;
        }

        protected abstract Task Refresh(CancellationToken token);

        /// <summary>
        /// The current user's permission on the control, as the shared view service gives it.
        /// </summary>
        protected ControlPermission ValidateControlPermission(ControlPermissionTypes control)
        {
            // Runs the service call on a thread-pool thread and blocks on Result until it
            // finishes; with no navigation context the ID sent is null.
            return Task.Run(() => VMService.DataService.SharedViewDataserviceAPI.GetCredentialsByControlForUser(EnumsHelper.GetKeyValue(control), NavigationContext?.ID, CancellationToken.None)).Result;
        }

        protected virtual bool CanRefresh()
        {
            return true;
        }

        private void OnControlUpdated(object sender, EventArgs<List<string>> eventArgs)
        {
            if (eventArgs.Data.Contains(this.WidgetId))
            {
                // The handler returns at the first await inside Refresh, and the refresh carries
                // on asynchronously.
                this.Refresh();
            }
        }

        protected async Task Refresh()
        {
            if (CanRefresh())
            {
                // Cancellation of a refresh is swallowed, and any other exception propagates once
                // the busy state is removed.
                try
                {
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    // Each refresh gets its own token, created only after the previous one is
                    // released.
                    var token = CreateCurrentCancelationToken();
                    await Refresh(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Runs whether the refresh finishes, is cancelled or throws, so each AddIsBusy
                    // is matched by a RemoveIsBusy.
                    RemoveIsBusy();
                }
            }
        }

        public override void Cleanup()
        {
            // Without this, the notification service keeps a reference to the handler and would
            // keep refreshing a discarded widget.
            ServiceLocator.Current.GetInstance<INotificationService>().ControlUpdated -= OnControlUpdated;
            base.Cleanup();
        }
    }
}
