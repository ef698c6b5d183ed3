/*
 * Holds the editable list of port daily position activity rows and keeps a count of the rows not
 * marked deleted. The constructor starts loading the current user without waiting for it. Create
 * then stamps each new row with that user and the current time. Edits and deletes mark rows dirty,
 * call the owner's callback and recount EventCount. A row that has a PdpId is flagged Deleted and
 * kept in the list, while a row without one is removed outright.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class DailyPositionActivitiesEditableCollectionViewModel : BaseEditableCollection<PortDailyPositionActivityDetailsViewModel>
    {
        /// <summary>
        /// Callback passed in by the owner; it runs after each edit and each delete, and a null
        /// callback is skipped.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// Stays null until GetCurrentUser finishes, so rows created before then get null
        /// recorded-by fields.
        /// </summary>
        private User _currentUser;

        private int _eventCount;
        /// <summary>
        /// Only UpdateEventCount keeps this current; it writes the field directly and then raises
        /// the change itself.
        /// </summary>
        public int EventCount
        {
            get
            {
                return _eventCount;
            }
            set
            {
                Set(() => EventCount, ref _eventCount, value);
            }
        }

        public DailyPositionActivitiesEditableCollectionViewModel(INavigationContext navigationContext, Action raiseCommandChanges) : base(navigationContext)
        {
            var token = GetCurrentCancellationToken();
            // Not awaited: the constructor returns while the user is still loading.
            GetCurrentUser(token);
            _raiseCommandChanges = raiseCommandChanges;
        }

        public override object Create()
        {
            UpdateEventCount();

            return new PortDailyPositionActivityDetailsViewModel(base.NavigationContext,true)
            {
                RecordedById = _currentUser?.UserId,
                RecordedByName = _currentUser?.UserDisplayName,
                RoleIdentifier = _currentUser?.PrimaryRole.RoleId,
                RoleIdentifierName = _currentUser?.PrimaryRole.RoleDescription,
                RecordedDate = DateTime.Now,
            };
        }

        protected override void UpdateItem(PortDailyPositionActivityDetailsViewModel item)
        {
            // The row is marked dirty and the owner notified before the base update runs.
            item.AddIsDirty();

            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }

            UpdateEventCount();
            base.UpdateItem(item);
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
        }

        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                // A row with a PdpId is soft-deleted: it stays in the list, marked dirty, and
                // EventCount leaves it out.
                if (!string.IsNullOrWhiteSpace(SelectedItem.PdpId))
                {
                    SelectedItem.Deleted = true;
                    SelectedItem.AddIsDirty();
                }
                else
                {
                    this.Remove(SelectedItem);
                }

                UpdateEventCount();
            }
            
            // The selection is cleared and the callback raised even when nothing was selected.
            SelectedItem = null;

            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
         }

        /// <summary>
        /// Brackets the load with busy state; if the load is cancelled the exception is swallowed
        /// and _currentUser stays null.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken token)
        {
            base.AddIsBusy();

            try
            {
                _currentUser = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException ex) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        public void UpdateEventCount()
        {
            // Example: three rows with one Deleted gives 2; null Items, or every row deleted,
            // gives 0.
            _eventCount = Items == null || Items.Any(x=>!x.Deleted) == false ? 0 : Items.Count(x=>!x.Deleted);
            RaisePropertyChanged(() => EventCount);
        }
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
