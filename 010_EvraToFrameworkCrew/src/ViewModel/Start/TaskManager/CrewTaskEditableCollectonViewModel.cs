/*
 * Holds the editable list of user tasks for one crew member and builds new task rows pre-filled
 * with the crew context given to the first constructor. Refresh loads the current user into _user,
 * and Create passes that user to each new wrapper, so rows created before Refresh completes get a
 * null user. SetParameterForSave stamps crew, service record and vessel ids onto every row before
 * saving. Cleanup empties and releases the lookup and template lists.
 */
using DtoClasses = EvraTo.Contracts.DtoClasses;
using UserTaskStatus = EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;


namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class CrewTaskEditableCollectonViewModel : BaseEditableCollection<UserTaskDetailMainViewModelWrapper>
    {
        private List<Lookup> _userTaskDataTypes;
        /// <summary>
        /// Stays null until Refresh finishes, and Cleanup resets it to null.
        /// </summary>
        public User _user;
        private string _seafarerName;
        private DateTime? _joiningDate;
        private string _apiClientUserId;
        private List<UserTaskTypeDetailViewModel> _selectedTemplate;
        private List<UserTaskTypeDetailViewModel> _taskTypeList;
        private bool _isCrewValidForMobile;
        /// <summary>
        /// The lists are stored by reference, so Cleanup later empties the caller's own list
        /// objects.
        /// </summary>
        public CrewTaskEditableCollectonViewModel(INavigationContext context, List<Lookup> userTaskDataTypes, string apiClientUserId, string seafarerName, DateTime? joiningDate, List<UserTaskTypeDetailViewModel> selectedTemplate, List<UserTaskTypeDetailViewModel> taskTypeList, bool IsCrewValidForMobile) : base(context)
        {
            _seafarerName = seafarerName;
            _userTaskDataTypes = userTaskDataTypes;
            _joiningDate = joiningDate;
            _apiClientUserId = apiClientUserId;
            _selectedTemplate = selectedTemplate;
            _taskTypeList = taskTypeList;
            _isCrewValidForMobile = IsCrewValidForMobile;
        }

        /// <summary>
        /// Leaves every field at its default, so Create passes nulls to new rows and sets no
        /// default group.
        /// </summary>
        public CrewTaskEditableCollectonViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        /// <summary>
        /// Gives every current row the same three ids; a null or empty collection is left
        /// unchanged.
        /// </summary>
        public void SetParameterForSave(string crewId, string serviceId, string vesselId)
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x =>
                {
                    x.AffectedCrewId = crewId;
                    x.ServiceRecordId = serviceId;
                    x.VesselId = vesselId;
                });
            }
        }
        /// <summary>
        /// The null-conditional calls skip the dirty marking for a null item, but the item is still
        /// handed to the base update.
        /// </summary>
        protected override void UpdateItem(UserTaskDetailMainViewModelWrapper item)
        {
            {
                item?.SetStartMarkDirty();
                item?.AddIsDirty();

            }
            base.UpdateItem(item);
        }

        /// <summary>
        /// Because this is async void, callers cannot await it, and only cancellation is swallowed
        /// here.
        /// </summary>
        public override async void Refresh()
        {
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();

            }
            catch (OperationCanceledException) { }
        }

        public override object Create()
        {
            Lookup selectedByDefault = null;
            // Crew valid for mobile get the offshore group preselected; otherwise SelectedGroup
            // stays null.
            if (_isCrewValidForMobile)
            {
                selectedByDefault = new Lookup { Identifier = EnumsHelper.GetKeyValue(TaskTypeGroup.OFFSHORE), Description = EnumsHelper.GetDescription(TaskTypeGroup.OFFSHORE) };
            }
            // Each new task starts with exactly one recipient whose status id is the numeric key
            // of Open and whose note list is empty.
            UserTaskDetailMainViewModelWrapper payload = new UserTaskDetailMainViewModelWrapper(new DtoClasses.UserTaskDetailMain { UserTaskRecipients = new List<DtoClasses.UserTaskDetailMainTypes.UserTaskRecipient> { new DtoClasses.UserTaskDetailMainTypes.UserTaskRecipient { TaskRecipientStatusId = int.Parse(EnumsHelper.GetKeyValue(UserTaskStatus.Open)), UserTaskNotes = new List<DtoClasses.UserTaskDetailMainTypes.UserTaskRecipientTypes.UserTaskNote>() } } }, 
                _userTaskDataTypes, 
                _user,
                _apiClientUserId, 
                _seafarerName, 
                _selectedTemplate,
                _taskTypeList,
                NavigationContext);
            payload.JoiningDate = _joiningDate;
            payload.SelectedGroup = selectedByDefault;
            return payload;
        }
        /// <summary>
        /// A null item fails validation; otherwise the item's own Validate decides.
        /// </summary>
        protected override bool ValidateItem(UserTaskDetailMainViewModelWrapper item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }

        public async override Task RefreshItems(CancellationToken token)
        {
        }

        /// <summary>
        /// Delete is enabled only when at least one item is selected.
        /// </summary>
        protected override bool CanDelete()
        {
            if (SelectedItems != null)
            {
                return SelectedItems.Any();
            }

            return false;
        }

        protected override void ExecuteDelete()
        {
            // The snapshot from ToList lets dirty state be cleared on each selected item before
            // the same selection is removed in one range call.
            if (SelectedItems != null && SelectedItems.Any())
            {
                SelectedItems.ToList().ForEach(x => x.ClearIsDirty());
                RemoveRange(SelectedItems);
            }
        }

        public override void Cleanup()
        {
            // Clear affects the same list instance the caller supplied, not a copy.
            if (_userTaskDataTypes != null)
            {
                if (_userTaskDataTypes.Any())
                {
                    _userTaskDataTypes.Clear();
                }
                _userTaskDataTypes = null;
            }
            if (_user != null)
            {
                _user = null;
            }
            if (_selectedTemplate != null)
            {
                if (_selectedTemplate.Any())
                {
                    _selectedTemplate.Clear();
                }
                _selectedTemplate = null;
            }
            if (_taskTypeList != null)
            {
                // Unlike the other lists, this one is cleared without first checking whether it
                // has items.
                _taskTypeList.Clear();
                _taskTypeList = null;
            }
            base.Cleanup();
        }
    }
}
