/*
 * Holds the shared loading, merging and unlinking logic for an MOC's summary link lists, while
 * subclasses supply the module-specific queries, duplicate tracking and unlink request. Refresh
 * starts an async reload. That reload clears the list, fetches direct links and then task links,
 * merges task links into matching items, and finally appends a placeholder item for the add
 * button. Unlinking builds a request through the subclass and asks for confirmation when any
 * association belongs to a task. It then saves, notifies other lists by message, and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data.SummaryLinks
{
    public abstract class MOCLinksCollection<T> : SpecialisedObservableCollection<T> where T : new()
    {
        #region Member Variables
        /// <summary>
        /// Invoked after each successful reload, once all items including the placeholder are in
        /// place.
        /// </summary>
        public Action RaiseExternalChanges;
        private string _modId;
        private string _nameOfChange;
        private string _vesId;
        private List<MOCLinksDetail> _taskIds;
        private bool _canAddLinks;
        private bool _canUnlinkLinks;
        private RelayCommand _linkCommand;
        private RelayCommand<T> _unlinkCommand;
        private RelayCommand _navigateCommand;
        #endregion

        #region Abstract Methods
        /// <summary>
        /// Subclasses may return null for no links; the add methods skip null and empty lists
        /// alike.
        /// </summary>
        protected abstract Task<List<T>> GetMOCLinks(CancellationToken token);

        protected abstract Task<List<T>> GetMOCTaskLinks(CancellationToken token);

        /// <summary>
        /// link is default(T) unless a task link is being merged into an already listed item.
        /// </summary>
        protected abstract void AddItemToDuplicates(T item, T link, bool isTask);

        /// <summary>
        /// Returns the already listed item that stands for the same record as link, or null if
        /// there is none.
        /// </summary>
        protected abstract T SamePkExists(T link);

        protected abstract void NavigateToLinkDialog();

        /// <summary>
        /// A null result cancels the unlink silently.
        /// </summary>
        protected abstract VesselModuleAssociationRequest GetUnlinkRequest(T link);
        #endregion

        public string ModId
        {
            get { return _modId; }
            set { Set(() => ModId, ref _modId, value); }
        }

        public string NameOfChange
        {
            get { return _nameOfChange; }
            set { Set(() => NameOfChange, ref _nameOfChange, value); }
        }

        public string VesId
        {
            get { return _vesId; }
            set { Set(() => VesId, ref _vesId, value); }
        }

        public List<MOCLinksDetail> TaskIds
        {
            get { return _taskIds; }
            set { Set(() => TaskIds, ref _taskIds, value); }
        }

        public bool CanAddLinks
        {
            get { return _canAddLinks; }
            set { Set(() => CanAddLinks, ref _canAddLinks, value); }
        }

        public bool CanUnlinkLinks
        {
            get { return _canUnlinkLinks; }
            set { Set(() => CanUnlinkLinks, ref _canUnlinkLinks, value); }
        }

        public RelayCommand LinkCommand
        {
            get
            {
                // Commands are created on first use; Cleanup nulls them so that they are built
                // again if read later.
                return _linkCommand ?? (_linkCommand = new RelayCommand(NavigateToLinkDialog));
            }
        }

        public RelayCommand<T> UnlinkCommand
        {
            get
            {
                return _unlinkCommand ?? (_unlinkCommand = new RelayCommand<T>(UnlinkItem));
            }
        }

        public RelayCommand NavigateCommand
        {
            get
            {
                return _navigateCommand ?? (_navigateCommand = new RelayCommand(NavigateToLinkModule));
            }
        }

        protected MOCLinksCollection(INavigationContext context, bool canAddLinks, bool canUnlinkLinks) : base(context)
        {
            CanAddLinks = canAddLinks;

            CanUnlinkLinks = canUnlinkLinks;
        }

        protected virtual void NavigateToLinkModule()
        {

        }

        /// <summary>
        /// The reload runs fire-and-forget. Its synchronous part, which clears the items and marks
        /// the collection busy, runs before base.Refresh is called; the fetches finish later.
        /// </summary>
        public override void Refresh()
        {
            var task = RefreshAsync();
            base.Refresh();
        }
        private void AddNewAddButtonItem()
        {
            // The placeholder is a default-constructed T, which is why T is constrained to new().
            // It is added only when links may be added.
            if (_canAddLinks)
            {
                Add(new T());
            }
        }

        private async Task RefreshAsync()
        {
            CleanupItems();
            ClearItems();

            List<T> mocLinks = new List<T>();
            List<T> mocTaskLinks = new List<T>();

            AddIsBusy();

            try
            {
                // Both fetches share one token; cancelling it drops the whole reload, and no
                // placeholder or external change follows.
                CancellationToken token = GetCurrentCancellationToken();

                // Direct links must be added before task links, because SamePkExists merges task
                // links only into items already in the list.
                mocLinks = await GetMOCLinks(token);
                mocTaskLinks = await GetMOCTaskLinks(token);

                // For example, direct links [A] and task links [A, B] give A with a MOC entry plus
                // a task entry, then B with a task entry, then the placeholder.
                AddMOCLink(mocLinks);
                AddMOCTaskLinks(mocTaskLinks);

                AddNewAddButtonItem();

                if(RaiseExternalChanges != null)
                {
                    RaiseExternalChanges();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Busy is cleared on success, cancellation or any other exception; exceptions
                // other than cancellation still propagate out of the unobserved task.
                RemoveIsBusy();
            }
        }

        private void AddMOCLink(List<T> links)
        {
            if (links != null && links.Any())
            {
                foreach (var item in links)
                {
                    // Each direct link gets its own non-task entry in DuplicateLinks before it is
                    // listed.
                    AddItemToDuplicates(item, default(T), false);

                    Add(item);
                }
            }
        }

        private void AddMOCTaskLinks(List<T> links)
        {
            if (links != null && links.Any())
            {
                foreach (var link in links)
                {
                    var sameItem = SamePkExists(link);

                    if (sameItem != null)
                    {
                        // A duplicate task link is not added itself; only its association is
                        // recorded on the existing item.
                        AddItemToDuplicates(sameItem, link, true);
                    }
                    else
                    {
                        AddItemToDuplicates(link, default(T), true);
                        Add(link);
                    }
                }
            }
        }

        private void UnlinkItem(T link)
        {
            ConfirmUnlink(link);
        }

        private void ConfirmUnlink(T link)
        {
            var request = GetUnlinkRequest(link);

            if (request != null)
            {
                // These four association types are all task-level; one such entry is enough to
                // require confirmation, because the unlink also removes task associations.
                if (request.ModuleAssociations != null && request.ModuleAssociations.Any(x => x.AssociationTypeId == EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTasksOpenAction)
                                                                                    || x.AssociationTypeId == EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTasks)
                                                                                    || x.AssociationTypeId == EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTasksJSA)
                                                                                    || x.AssociationTypeId == EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTasksJSARA)))
                {
                    DialogParameters parameters = new DialogParameters
                    {
                        Content = "This item is currently linked to one or more MOC tasks.\nUnlinking it from here will remove it from all associated tasks.\nAre you sure to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = value =>
                        {
                            // Only an explicit true result from the dialog proceeds; closing it
                            // any other way leaves the links untouched.
                            if (Equals(value, true))
                            {
                                var task = UnlinkItemAsync(link, request);
                            }
                        }
                    };
                    VMService.DialogService.Confirm(parameters);
                }
                else
                { 
                    var task = UnlinkItemAsync(link, request);
                }
            }
        }

        private async Task UnlinkItemAsync(T link, VesselModuleAssociationRequest request)
        {
            AddIsBusy();

            CancellationToken cancelToken = GetCurrentCancellationToken();

            // Stays null if the save is cancelled, which is then reported as a failure.
            UpdateResponse<bool> response = null;

            try
            {
                response = await VMService.DataService.SSMarineAPI.SaveVesselModuleAssociationMapping(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Success requires at least one affected record; zero affected records takes the
            // failure path.
            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Links unlinked successfully.");
                // Broadcast under this fixed token so that lists outside this collection can
                // reload after a task link has been removed.
                Messenger.Default.Send(true, "SummaryUnlinkMOCTaskLinksRefreshTaskCollection");
                // Reloads this list so that the removed associations disappear from it.
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Links unlinked failed.");
            }
        }

        public override void Cleanup()
        {

            // Clears task data, the external callback and the commands before base cleanup, so
            // that nothing further reaches this instance.
            if (TaskIds != null)
            {
                TaskIds = null;
            }

            RaiseExternalChanges = null;

            _linkCommand = null;
            _unlinkCommand = null;
            _navigateCommand = null;

            base.Cleanup();
        }


    }
}
