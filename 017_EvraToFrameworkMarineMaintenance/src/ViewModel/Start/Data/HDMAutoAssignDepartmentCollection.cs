/*
 * Holds editable auto-assign department rows, each pairing an area, a group and a defect type, and
 * loads the lookup lists those rows pick from. Callers add saved rows with
 * AddAutoAssignDepartments or blank rows with Create, and load lookups with InitLookupsAsync.
 * CreateEntity hooks each row to this collection's handlers for property changes, duplicate checks
 * and area changes. Changing a row's area fetches that area's groups at most once per area id,
 * caches them in _groupTypesByAreaId and hands the row a copy. Unsaved rows are deleted locally
 * and saved ones through the service, and GetAutoAssignDepartmentEntityForSave collects the
 * entities to save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using HD_Attribute = EvraTo.DataServices.Shared.Enumerations.Vessel.HotelDefectAttribute;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class HDMAutoAssignDepartmentCollection : BaseEditableCollection<AutoAssignDepartmentViewModel>
    {
        /// <summary>
        /// Raised from RaiseCommandChanges after the base refresh, so any property change on any
        /// row created by CreateEntity also reaches these subscribers.
        /// </summary>
        public event EventHandler RaiseCommandChanged;
        /// <summary>
        /// Group lookups keyed by area id. An entry is written only when the service returns a
        /// non-null list, so a cancelled or empty fetch is retried the next time that area is
        /// chosen.
        /// </summary>
        private Dictionary<string, List<Lookup>> _groupTypesByAreaId;
        /// <summary>
        /// Supplied by the first constructor and run only after a server-side delete succeeds. The
        /// design-time constructor leaves it null, so that call is skipped.
        /// </summary>
        private Action _resetDetails;
        /// <summary>
        /// Number of rows not flagged IsDeleted. It is recomputed in UpdateItem,
        /// AddAutoAssignDepartments and ClearAll rather than on every collection change.
        /// </summary>
        private int _actualItemsCount;
        public int ActualItemsCount
        {
            get { return _actualItemsCount; }
            set { Set(() => ActualItemsCount, ref _actualItemsCount, value); }
        }
        private List<HotelDefectAttributeDetail> _defectTypesList;
        public List<HotelDefectAttributeDetail> DefectTypesList
        {
            get { return _defectTypesList; }
            set { Set(() => DefectTypesList, ref _defectTypesList, value); }
        }
        private List<Lookup> _assignedDepartmentsList;
        public List<Lookup> AssignedDepartmentsList
        {
            get { return _assignedDepartmentsList; }
            set { Set(() => AssignedDepartmentsList, ref _assignedDepartmentsList, value); }
        }
        private List<Lookup> _areasList;
        public List<Lookup> AreasList
        {
            get { return _areasList; }
            set { Set(() => AreasList, ref _areasList, value); }
        }
        public HDMAutoAssignDepartmentCollection(INavigationContext context, Action resetDetails) : base(context)
        {
            _resetDetails = resetDetails;
        }

        public HDMAutoAssignDepartmentCollection() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        /// <summary>
        /// Returns an already completed task and loads nothing. Rows enter the collection only
        /// through AddAutoAssignDepartments or Create.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult((object)null);
        }

        /// <summary>
        /// Passing null makes CreateEntity build a blank row stamped with the current time and
        /// wired to this collection's handlers.
        /// </summary>
        public override object Create()
        {
            return CreateEntity(null);
        }

        protected override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
            if (RaiseCommandChanged != null)
                RaiseCommandChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// A null item counts as valid. Otherwise the row's own Validate decides.
        /// </summary>
        protected override bool ValidateItem(AutoAssignDepartmentViewModel item, IDictionary<string, object> oldValues)
        {
            return (item != null) ? item.Validate() : true;
        }

        /// <summary>
        /// Only a row that was never added to the collection (a new row being cancelled) is cleaned
        /// up here, and AddIsDirty is called for it. Rows already in the collection are left as
        /// they are.
        /// </summary>
        protected override void Cancel(AutoAssignDepartmentViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                if (!Contains(item))
                {
                    AddIsDirty();
                    item.Cleanup();
                }
            }
        }

        /// <summary>
        /// A blank HaoId marks a row the server has never stored, so it is unhooked and removed
        /// locally with no service call. Saved rows are not removed here: on success only the
        /// message and _resetDetails run.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (string.IsNullOrWhiteSpace(SelectedItem.HaoId))
            {
                AddIsDirty();
                SelectedItem.Cleanup();
                Remove(SelectedItem);
                SelectedItem = null;
            }
            else
            {
                // Cancels the previous shared token before creating a new one. InitLookupsAsync
                // and SetGroupTypesList use the same pair, so starting a delete cancels a lookup
                // or group fetch that is still running.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The task is not awaited. The outcome is handled entirely in the callback, where
                // a null response is treated as a failure.
                Task t = DeleteVesselAutoAssignDepartmentAsync(SelectedItem.HaoId, token, response =>
                {
                    if (response != null && response.OperationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Auto Assign Department deleted successfully.");
                        _resetDetails?.Invoke();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Error occured while deleting Auto Assign Department details.");
                    }
                });
            }
        }

        protected override void UpdateItem(AutoAssignDepartmentViewModel item)
        {
            UpdateActualItemsCount();
        }

        /// <summary>
        /// Cancellation is swallowed and leaves response null, so onCompleted still runs and the
        /// caller reports an error. Other exceptions are not caught here.
        /// </summary>
        private async Task DeleteVesselAutoAssignDepartmentAsync(string haoId, CancellationToken token,
            Action<UpdateResponse<bool>> onCompleted)
        {
            UpdateResponse<bool> response = null;
            // Every AddIsBusy is matched by RemoveIsBusy in a finally block, so the busy count is
            // released even when cancelled.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselHDMService
                                                                              .DeleteOfficeAutoAssignDepartment(haoId,
                                                                                                                token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            onCompleted?.Invoke(response);
        }

        private void UpdateActualItemsCount()
        {
            // For example, three rows with one flagged IsDeleted gives 2, and an empty collection
            // gives 0.
            ActualItemsCount = this.Any() ? this.Count(obj => !obj.IsDeleted) : 0;
        }

        /// <summary>
        /// Fetches only while the list is null, so later calls reuse it until Cleanup nulls it. A
        /// cancelled fetch leaves it null, and the next call tries again.
        /// </summary>
        private async Task SetDefectTypesListAsync(CancellationToken token)
        {
            if (DefectTypesList == null)
            {
                AddIsBusy();
                try
                {
                    DefectTypesList = await VMService.DataService.VesselHDMService
                        .GetHotelDefectAttribute(new List<HD_Attribute> { HD_Attribute.TypeOfDefect }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task SetAssignedDepartmentsListAsync(CancellationToken token)
        {
            if (AssignedDepartmentsList == null)
            {
                // Restricts the department list to departments flagged for hotel maintenance.
                var deptFilter = new DepartmentFilter() {IsHotelMaintenance = true};
                AddIsBusy();
                try
                {
                    AssignedDepartmentsList = await VMService.DataService.SSSharedAPI.GetDepartmentList(deptFilter, true, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Starts all three lookup loads at once under one fresh token and completes when all three
        /// finish. Each load skips itself if its list is already filled.
        /// </summary>
        public async Task InitLookupsAsync(List<string> areaIds)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var taskList = new List<Task>
            {
                SetDefectTypesListAsync(token),
                SetAssignedDepartmentsListAsync(token),
                SetAreasListAsync(token)
            };
            await Task.WhenAll(taskList.ToArray());
        }

        /// <summary>
        /// Creates the cache on first use. It returns a completed task when the area id is blank or
        /// already cached, and otherwise stores the fetched groups under that id.
        /// </summary>
        private Task UpdateGroupByAreaIdCache(string areaId, CancellationToken token)
        {
            if (_groupTypesByAreaId == null)
            {
                _groupTypesByAreaId = new Dictionary<string, List<Lookup>>();
            }
            if (!string.IsNullOrWhiteSpace(areaId) && !_groupTypesByAreaId.ContainsKey(areaId))
            {
                return FetchGroupsByAreaIdAsync(areaId, token, response => _groupTypesByAreaId[areaId] = response);
            }
            else
            {
                return Task.FromResult((object)null);
            }
        }

        /// <summary>
        /// A null or empty list adds nothing, but the count is still recomputed.
        /// </summary>
        public void AddAutoAssignDepartments(List<AutoAssignDepartment> autoAssignDepartments)
        {
            if (autoAssignDepartments != null && autoAssignDepartments.Any())
            {
                AddRange(autoAssignDepartments.Select(entity => CreateEntity(entity)).ToList());
            }
            UpdateActualItemsCount();
        }

        /// <summary>
        /// A new row gets UpdatedOn set to the current local time with Unspecified kind. An
        /// existing row gets a one-item group list built from its own GroupId and GroupName, so its
        /// saved group can be shown before the area's groups are fetched.
        /// </summary>
        public AutoAssignDepartmentViewModel CreateEntity(AutoAssignDepartment entity)
        {
            var isEdit = (entity != null);
            var item = isEdit ? new AutoAssignDepartmentViewModel(entity, NavigationContext, false) : new AutoAssignDepartmentViewModel(NavigationContext, false);
            if (!isEdit)
            {
                item.UpdatedOn = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);
            }
            else
            {
                item.GroupTypesList = new List<Lookup>
                                      {
                                          new Lookup() {
                                                           Identifier = item.GroupId,
                                                           Description = item.GroupName
                                                       }
                                      };
            }
            item.SetStartMarkDirty();
            // These subscriptions connect the row to the rest of the collection. Property changes
            // refresh commands, duplicate checks scan sibling rows, and area changes load groups.
            item.PropertyChanged += OnPropertyChanged;
            item.CheckForDuplicateCombination += OnCheckForDuplicateCombination;
            item.AreaIdChanged += OnAreaIdChanged;
            return item;
        }

        private void OnAreaIdChanged(object sender, EventArgs e)
        {
            var item = sender as AutoAssignDepartmentViewModel;
            if (item != null)
            {
                SetGroupTypesList(item);
            }
        }

        /// <summary>
        /// Returns true when another row has the same area, group and defect type. For example,
        /// rows A and B that both hold area 1, group 2 and defect 3 make the check for B return
        /// true. An empty collection returns false.
        /// </summary>
        private bool OnCheckForDuplicateCombination(AutoAssignDepartmentViewModel item)
        {
            var isValid = true;
            if (this.Any())
            {
                isValid = !this.Where(obj => !Equals(obj, item)).Any(obj => (Equals(obj.AreaId, item.AreaId)) && Equals(obj.GroupId, item.GroupId) && Equals(obj.DefectTypeId, item.DefectTypeId));
            }
            return !isValid;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// A row with a blank AreaId keeps its current group list. Otherwise it receives a new List
        /// copied from the cache, so changes to the row's list leave the cached list untouched.
        /// </summary>
        public void SetGroupTypesList(AutoAssignDepartmentViewModel item)
        {
            if (item != null && !string.IsNullOrWhiteSpace(item.AreaId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                FetchGroupsByAreaIdAsyncIfNotFetchAlready(item.AreaId, token, () => item.GroupTypesList = new List<Lookup>(_groupTypesByAreaId[item.AreaId]));
            }
        }
        
        /// <summary>
        /// On a cache hit onCompleted runs synchronously. On a miss it runs after the fetch stores
        /// the result. If the fetch is cancelled or returns null, the callback never runs and the
        /// row keeps its old group list.
        /// </summary>
        private void FetchGroupsByAreaIdAsyncIfNotFetchAlready(string areaId, CancellationToken token, Action onCompleted = null)
        {
            if (_groupTypesByAreaId == null)
            {
                _groupTypesByAreaId = new Dictionary<string, List<Lookup>>();
            }

            if (!_groupTypesByAreaId.ContainsKey(areaId))
            {
                Task t = FetchGroupsByAreaIdAsync(areaId, token, response =>
                {
                    _groupTypesByAreaId[areaId] = response;
                    onCompleted?.Invoke();
                });
            }
            else
            {
                onCompleted?.Invoke();
            }
        }

        /// <summary>
        /// onCompleted is invoked only with a non-null response, which is what keeps null entries
        /// out of _groupTypesByAreaId.
        /// </summary>
        private async Task FetchGroupsByAreaIdAsync(string areaId, CancellationToken token,
            Action<List<Lookup>> onCompleted)
        {
            List<Lookup> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselHDMService.GetGroupsByAreaId(areaId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (onCompleted != null && response != null)
            {
                onCompleted.Invoke(response);
            }
            else
            {
                onCompleted = null;
            }
        }

        /// <summary>
        /// Areas are fetched once and kept until Cleanup, following the same null-check pattern as
        /// the other lookups.
        /// </summary>
        private async Task SetAreasListAsync(CancellationToken token)
        {
            if (AreasList == null)
            {
                AddIsBusy();
                try
                {
                    AreasList = await VMService.DataService.VesselHDMService.GetAreas(token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no rows. Dirty rows are included
        /// unless they are deleted, and deleted rows are still included while in edit mode. For
        /// example, a dirty row that is deleted and not in edit mode is left out.
        /// </summary>
        public List<AutoAssignDepartment> GetAutoAssignDepartmentEntityForSave()
        {
            return this.Any() ? this.Where(entity => entity.IsDirty && (entity.IsInEditMode || !entity.IsDeleted)).Select(obj => obj.Entity).ToList() : null;
        }
        
        /// <summary>
        /// Empties the rows and resets dirty state and the count to 0. Unlike Cleanup, it keeps the
        /// lookup lists and the group cache for reuse.
        /// </summary>
        public void ClearAll()
        {
            if (this.Any())
            {
                this.ToList().ForEach(entity => entity.PropertyChanged -= OnPropertyChanged);
            }
            this.CleanupItems();
            this.ClearItems();
            ClearIsDirty();
            UpdateActualItemsCount();
        }

        /// <summary>
        /// Clears the cached lists in place before dropping the references. Rows hold copies of the
        /// group lists, so their own lists are unaffected.
        /// </summary>
        public override void Cleanup()
        {
            if (this.Any())
            {
                this.ToList().ForEach(entity => entity.PropertyChanged -= OnPropertyChanged);
            }
            
            if (_groupTypesByAreaId != null)
            {
                // Clears each cached group list before clearing the dictionary itself.
                _groupTypesByAreaId.ToList().ForEach(obj => obj.Value.Clear());
                _groupTypesByAreaId.Clear();
                _groupTypesByAreaId = null;
            }
            if (AreasList != null)
            {
                AreasList.Clear();
                AreasList = null;
            }
            if (DefectTypesList != null)
            {
                DefectTypesList.Clear();
                DefectTypesList = null;
            }
            if (AssignedDepartmentsList != null)
            {
                AssignedDepartmentsList.Clear();
                AssignedDepartmentsList = null;
            }
            // Each subscriber is removed one by one, and then the field is set to null, so no
            // handler outlives the collection.
            if (RaiseCommandChanged != null)
            {
                foreach (var inv in RaiseCommandChanged.GetInvocationList())
                {
                    RaiseCommandChanged -= (EventHandler)inv;
                }
                RaiseCommandChanged = null;
            }
            // The reset callback's delegates are removed the same way, so a successful delete can
            // no longer reach the owner after cleanup.
            if (_resetDetails != null)
            {
                foreach (var inv in _resetDetails.GetInvocationList())
                {
                    _resetDetails -= (Action)inv;
                }
                _resetDetails = null;
            }
            // The base cleanup runs last, after all handlers and cached lists of this class are
            // released.
            base.Cleanup();
        }
    }
}
