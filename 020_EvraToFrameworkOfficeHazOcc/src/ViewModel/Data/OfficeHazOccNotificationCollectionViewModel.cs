/*
 * Lists the notifications recorded against one incident and routes add, edit and delete actions
 * for them. The incident id and date come in through the constructor, and Refresh fetches
 * notifications for that id from the hazocc data service and wraps each one in a view model. Add
 * and edit navigate to the notification edit page with this collection's ID as ParentId. The
 * collection listens on the messenger under that same ID, so a true message sent with that token
 * triggers a reload. A delete is confirmed by dialog, then saved as a flagged entity, and the list
 * is reloaded afterwards.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public class OfficeHazOccNotificationCollectionViewModel : BaseEntityCollection<OfficeHazOccNotificationViewModel>
    {
        /// <summary>
        /// Key for the fetch in Refresh; a null or blank id makes Refresh load nothing.
        /// </summary>
        private string _incidentId;
        private DateTime _incidentDate;
        public OfficeHazOccNotificationCollectionViewModel(INavigationContext context, string incidentId, DateTime incidentDate)
            : base(context)
        {
            // Registration is keyed by ID, so only bool messages sent with this collection's ID
            // token reach RefreshNotificationPage; Cleanup removes it again.
            Messenger.Default.Register<bool>(this, ID, RefreshNotificationPage);
            _incidentId = incidentId;
            _incidentDate = incidentDate;
        }

        /// <summary>
        /// Design-time constructor: fills four fixed sample notifications under a design context
        /// and registers no messenger handler.
        /// </summary>
        public OfficeHazOccNotificationCollectionViewModel() : base(NavigationContext.DesignContext())
        {
            var context = NavigationContext.DesignContext();
            AddRange(new List<OfficeHazOccNotificationViewModel>()
            {
                new OfficeHazOccNotificationViewModel(new OfficeHazOccNotification()
                {
                    DateAdv = DateTime.Today,
                    NotificationBySurname = "Smith",
                    NotificationByForename = "John",
                    Comments = "Test"
                }, context),
                new OfficeHazOccNotificationViewModel(new OfficeHazOccNotification()
                {
                    DateAdv = DateTime.Today,
                    NotificationBySurname = "Brown",
                    NotificationByForename = "Anna",
                    Comments = "Test"
                }, context),
                new OfficeHazOccNotificationViewModel(new OfficeHazOccNotification()
                {
                    DateAdv = DateTime.Today,
                    NotificationBySurname = "Taylor",
                    NotificationByForename = "Mark",
                    Comments = "Test"
                }, context),
                new OfficeHazOccNotificationViewModel(new OfficeHazOccNotification()
                {
                    DateAdv = DateTime.Today,
                    NotificationBySurname = "Green",
                    NotificationByForename = "Lucy",
                    Comments = "Test"
                }, context),
            });
        }

        /// <summary>
        /// Fetches only when an incident id is set. A cancelled fetch is swallowed and leaves
        /// result null, so nothing is added. The busy counter is released in finally even when the
        /// service throws. Rows are appended with AddRange.
        /// </summary>
        protected async override Task Refresh(CancellationToken token)
        {
            List<OfficeHazOccNotification> result = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                    result = await VMService.DataService.VesselHazoccService.GetOfficeHazOccNotifications(_incidentId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                AddRange(result.Select(x => new OfficeHazOccNotificationViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Only the add path carries the incident date; the edit path sends the selected entity
        /// instead.
        /// </summary>
        protected override void ExecuteAdd()
        {
            OfficeHazOccNavigationParameter parameter = new OfficeHazOccNavigationParameter
            {
                ParentId = ID,
                ReportId = _incidentId,
                IncidentDate = _incidentDate
            };
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToNotificationEdit(NavigationContext, parameter);
        }

        protected override bool CanAdd()
        {
            return true;
        }

        /// <summary>
        /// Passes the selected view model's entity and InnId, so the edit page opens the existing
        /// notification.
        /// </summary>
        protected override void ExecuteEdit(OfficeHazOccNotificationViewModel item)
        {
            OfficeHazOccNavigationParameter parameter = new OfficeHazOccNavigationParameter
            {
                ParentId = ID,
                ReportId = _incidentId,
                InnId = item?.InnId,
                SelectedNotification = item.Entity
            };
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToNotificationEdit(NavigationContext, parameter);
        }

        protected override bool CanEdit()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Returns an already-completed task at once. The deletion runs later inside the dialog
        /// callback, and only on a yes answer; a null answer or false leaves the item alone.
        /// </summary>
        protected override Task ExecuteDelete(OfficeHazOccNotificationViewModel item)
        {
            VMService.DialogService.Confirm("Are you sure you want to delete this Notification?", result =>
            {
                if (result.HasValue)
                {
                    if (result.Value)
                    {
                        Delete(item);
                    }
                }
            });
            return Task.FromResult<OfficeHazOccNotificationViewModel>(null);
        }

        /// <summary>
        /// Bridges the synchronous confirm callback to DeleteAsync; the returned task is not
        /// awaited.
        /// </summary>
        private void Delete(OfficeHazOccNotificationViewModel item)
        {
            var task = DeleteAsync(item);
        }

        /// <summary>
        /// Deletes by setting the view model's Deleted flag and then saving its entity through the
        /// notification save call. A fresh cancellation token replaces the current one before the
        /// save. A cancelled save is swallowed, and the list is reloaded afterwards in either case.
        /// </summary>
        private async Task DeleteAsync(OfficeHazOccNotificationViewModel item)
        {
            AddIsBusy();
            item.Deleted = true;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                await VMService.DataService.VesselHazoccService.SaveOfficeHazOccNotification(item.Entity, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            Refresh();
        }

        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Re-evaluates the commands, since CanEdit and CanDelete both depend on SelectedItem.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reloads only when the message reports true; false is ignored.
        /// </summary>
        private void RefreshNotificationPage(bool saveSuccess)
        {
            if (saveSuccess)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Unregisters with the same ID token used in the constructor, before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, RefreshNotificationPage);
            base.Cleanup();
        }
    }
}
