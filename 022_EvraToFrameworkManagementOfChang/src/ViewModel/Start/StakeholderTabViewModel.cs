/*
 * Backs a tab that loads the stakeholder approvers of a management-of-change record, lets the user
 * add approvers chosen in a dialog or remove them, and saves the list back. Refresh stores the
 * parameter and, while no detail is loaded, starts an unawaited fetch that builds the detail view
 * model (or a blank new one) and fills FinalStakeholderDetailList. Users picked in the dialog come
 * back as Messenger messages under the token ID + "AddUserDetails", registered in the constructor
 * and unregistered in Cleanup. Each load, add or delete recomputes two private flags read by
 * CanSaveApproverDetails and invokes PropertyChange so the host can re-query its commands.
 * SaveStakeHolderDetailAsync copies the chosen rows into the entity, posts it, and on a non-null
 * result clears dirty state, broadcasts the ModId and invokes SaveSuccessful.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class StakeholderTabViewModel : TabItemViewModel<ManagementOfChangeParameter>
    {
        /// <summary>
        /// Host-supplied callback invoked through RaiseCommandChanges after a load, add or delete;
        /// Cleanup sets it to null.
        /// </summary>
        public Action PropertyChange;
        /// <summary>
        /// Invoked only after a save whose response carries a non-null Result.
        /// </summary>
        public Action SaveSuccessful;
        private ManagementOfChangeParameter _parameter = null;
        /// <summary>
        /// Set only when the selected vessel has a non-blank identifier, otherwise it keeps its
        /// previous value (initially null); it becomes VesselId on new rows and is passed to the
        /// add dialog.
        /// </summary>
        private string _vesId = null;
        /// <summary>
        /// This flag and the next change only in SetApproveRejectVisibility and stay false until
        /// the list exists.
        /// </summary>
        private bool _isStakeholderAdded = false;
        private bool _isStakeholderReviewPending = false;
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail = null;
        private SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> _finalStakeholderDetailList;
        private RelayCommand _addStakeholderCommand;
        private RelayCommand<MOCApproverStakeholderDetailViewModel> _deleteApproverCommand;

        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }
        public SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> FinalStakeholderDetailList
        {
            get { return _finalStakeholderDetailList; }
            set { Set(() => FinalStakeholderDetailList, ref _finalStakeholderDetailList, value); }
        }
        public RelayCommand AddStakeholderCommand
        {
            // Created on first access and reused until Cleanup clears the field.
            get { return _addStakeholderCommand ?? (_addStakeholderCommand = new RelayCommand(AddStakeholder)); }
        }
        public RelayCommand<MOCApproverStakeholderDetailViewModel> DeleteApproverCommand
        {
            // CanDeleteApprover makes the command unavailable for a null row.
            get { return _deleteApproverCommand ?? (_deleteApproverCommand = new RelayCommand<MOCApproverStakeholderDetailViewModel>(DeleteApprover, CanDeleteApprover)); }
        }

        public StakeholderTabViewModel(INavigationContext context)
            : base(context, "STAKEHOLDER & ADDITIONAL APPROVAL", true, false)
        {
            // Both handlers share one token and Messenger dispatches by message type, so a single
            // user detail reaches AddStakeHolderDetail and a list of search results reaches
            // AddOtherStakeHolder. AddStakeholder passes ID as ParentId to the dialog, matching
            // this token.
            Messenger.Default.Register<VesselResponsibilityUserDetailViewModel>(this, ID + "AddUserDetails", AddStakeHolderDetail);
            Messenger.Default.Register<List<UserSearchResponse>>(this, ID + "AddUserDetails", AddOtherStakeHolder);
        }
        #region Public Methods 
        public override void Refresh(ManagementOfChangeParameter parameter)
        {
            if (parameter != null)
            {
                // Runs on every non-null refresh, so _parameter is replaced even when the detail
                // is already loaded and no fetch follows.
                ExtractParameters(parameter);
                // The previous refresh's token is released before a new one is created and handed
                // to the fetch.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                if (ManagementOfChangeDetail == null)
                {
                    // The list is replaced only when details are fetched; loaded stakeholders are
                    // kept otherwise.
                    FinalStakeholderDetailList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(NavigationContext);
                    // Not awaited; the fetch fills the detail and list later.
                    Task task = GetMocDetailsAsync(token);
                }
            }
        }

        private void ExtractParameters(Object parameter)
        {
            // The type test and the as-cast together leave _parameter unchanged for any other
            // argument type.
            if (parameter is ManagementOfChangeParameter)
            {
                _parameter = parameter as ManagementOfChangeParameter;
                if (_parameter != null)
                {
                    if (_parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(_parameter.SelectedVessel.Identifier))
                    {
                        _vesId = _parameter.SelectedVessel.Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// A fetch happens only for a non-blank ModId; otherwise, or if the call is cancelled,
        /// response stays null and a blank detail is created instead. Other exceptions are not
        /// caught here, and since Refresh does not await, they stay on the returned task. AddIsBusy
        /// and RemoveIsBusy are paired through finally.
        /// </summary>
        private async Task GetMocDetailsAsync(CancellationToken token)
        {
            ManagementOfChangeDetail response = null;
            AddIsBusy();
            try
            {
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    response = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(_parameter.ModId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(response, NavigationContext, false) { IsAddMOC = true };
                ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
                // When any copy flag is set, the loaded record serves as a template: its id moves
                // to ParentModId and ModId is cleared, so the detail no longer carries the source
                // record's id.
                if (_parameter.IsCopyMocDetails || _parameter.IsCopyOtherDetails || _parameter.IsCopyTaskDetails)
                {
                    ManagementOfChangeDetail.ParentModId = _parameter.ParentModId;
                    ManagementOfChangeDetail.ModId = null;
                }
                if (response.ApproverStakeholderDetail != null)
                {
                    // Only rows whose MoaId equals the Stakeholder key are kept; if there are
                    // none, the empty list created in Refresh remains.
                    if ((response.ApproverStakeholderDetail).Any(x => x.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.Stakeholder)))
                    {
                        FinalStakeholderDetailList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(NavigationContext, (response.ApproverStakeholderDetail).Where(x => x.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.Stakeholder)).Select(x => new MOCApproverStakeholderDetailViewModel(x, NavigationContext)));
                        foreach (var item in FinalStakeholderDetailList)
                        {
                            // A row with a comment such as "OK" becomes Reviewed; a blank or
                            // whitespace comment becomes Pending with IsPending true, which makes
                            // CanSaveApproverDetails return false.
                            if (!string.IsNullOrWhiteSpace(item.Comments))
                            {
                                item.Status = "Reviewed";
                            }
                            else
                            {
                                item.Status = "Pending";
                                item.IsPending = true;
                            }
                        }
                    }
                }
            }
            else
            {
                CreateNewManagementOfChangeDetail();
            }

            if (ManagementOfChangeDetail != null)
            {
                // Reached on both the loaded and the new-detail path.
                ManagementOfChangeDetail.SetStartMarkDirty();
            }

            // Flags and host notification follow the list rebuild so they reflect the loaded rows.
            SetApproveRejectVisibility();
            RaiseCommandChanges();
        }

        private void CreateNewManagementOfChangeDetail()
        {
            // RequestDate keeps only the local date, so a call at 14:35 stores midnight of the
            // same day.
            var today = System.DateTime.Now;
            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(NavigationContext, false) { IsAddMOC = true };
            ManagementOfChangeDetail.InitiatedBy = IsVesselView ? "VESSEL" : "OFFICE";
            ManagementOfChangeDetail.VesselId = _parameter.SelectedVessel.Identifier;
            ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
            ManagementOfChangeDetail.RequestDate = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);
        }

        private void RaiseCommandChanges()
        {
            if (PropertyChange != null)
            {
                PropertyChange();
            }
        }

        private void AddStakeholder()
        {
            CommonViewNavigationParameter param = new CommonViewNavigationParameter();
            param.VesselId = _vesId;
            param.ParentId = ID;
            if (FinalStakeholderDetailList != null && FinalStakeholderDetailList.Any())
            {
                // TextValue holds the user id on every row built here, so the dialog receives the
                // ids already in the list.
                param.SelectedIds = FinalStakeholderDetailList.Select(x => x.TextValue).ToList();
            }

            // The dialog's choices arrive later through the Messenger handlers registered in the
            // constructor.
            VMService.ModuleNavigationService.Common.NavigateToAddApproverDialogView(NavigationContext, param);
        }

        private void AddOtherStakeHolder(List<UserSearchResponse> obj)
        {
            // When the detail exists but its StakeholderList is null, the list is replaced by an
            // empty collection before appending; otherwise new rows are appended to the current
            // list.
            if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.StakeholderList == null)
            {
                FinalStakeholderDetailList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(NavigationContext);
            }
            this.FinalStakeholderDetailList.AddRange(TransformStakeholderList(obj));
            SetApproveRejectVisibility();
            // Marks the tab dirty, then recomputes flags and notifies, same as
            // AddStakeHolderDetail.
            AddConditionalIsDirty();
            RaiseCommandChanges();
        }

        private void AddStakeHolderDetail(VesselResponsibilityUserDetailViewModel model)
        {
            if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.StakeholderList == null)
            {
                FinalStakeholderDetailList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(NavigationContext);
            }
            this.FinalStakeholderDetailList.Add(TransformVesselResponsibilityStakeHolder(model));
            SetApproveRejectVisibility();
            AddConditionalIsDirty();
            RaiseCommandChanges();
        }

        private void AddConditionalIsDirty()
        {
            // Calls AddIsDirty only on the first change, not again while the tab is already dirty.
            if (IsDirty == false)
            {
                AddIsDirty();
            }
        }

        /// <summary>
        /// Builds a new row as an AdditionalApprover; SetStakeholderDetailsSave switches it to
        /// Stakeholder at save time. Role takes ResponsiblityName and Name takes
        /// ResponsiblityValue.
        /// </summary>
        private MOCApproverStakeholderDetailViewModel TransformVesselResponsibilityStakeHolder(VesselResponsibilityUserDetailViewModel obj)
        {

            MOCApproverStakeholderDetailViewModel stakeholderResult = new MOCApproverStakeholderDetailViewModel(new MOCApproverStakeholderDetail()
            {
                VesselId = _vesId,
                MoaId = EnumsHelper.GetKeyValue(MOCApproverType.AdditionalApprover),
                SsmId = EnumsHelper.GetKeyValue(SubModule.VESSEL_SETTING_USERS),
                TextValue = obj.UserId,
                Role = obj.ResponsiblityName,
                Name = obj.ResponsiblityValue,
                Office = obj.Location
            }, NavigationContext);
            // A new row counts as pending, so while it stays in the list CanSaveApproverDetails
            // returns false.
            stakeholderResult.IsPending = true;
            return stakeholderResult;
        }

        private List<MOCApproverStakeholderDetailViewModel> TransformStakeholderList(List<UserSearchResponse> obj)
        {
            List<MOCApproverStakeholderDetailViewModel> stakeholders = new List<MOCApproverStakeholderDetailViewModel>();
            // Same mapping as the single-user case, one pending row per search result; an empty
            // list adds nothing.
            obj.ForEach(x =>
            {
                MOCApproverStakeholderDetail newStakeholder = new MOCApproverStakeholderDetail()
                {
                    VesselId = _vesId,
                    MoaId = EnumsHelper.GetKeyValue(MOCApproverType.AdditionalApprover),
                    SsmId = EnumsHelper.GetKeyValue(SubModule.VESSEL_SETTING_USERS),
                    TextValue = x.UserId,
                    Name = x.UserName,
                    Role = x.UserPrimaryRoleName,
                    Office = x.UserLocation
                };
                stakeholders.Add(new MOCApproverStakeholderDetailViewModel(newStakeholder, NavigationContext) { IsPending = true });
            });

            return stakeholders;
        }

        private bool CanDeleteApprover(MOCApproverStakeholderDetailViewModel obj)
        {
            return obj != null ? true : false;
        }

        private void DeleteApprover(MOCApproverStakeholderDetailViewModel obj)
        {
            if (obj != null)
            {
                // A row with an MsaId is only flagged IsDeleted and kept, so
                // SetStakeholderDetailsSave can still send it.
                if (!(string.IsNullOrWhiteSpace(obj.MsaId)))
                {
                    obj.IsDeleted = true;
                }
                else
                {
                    // A row without MsaId is removed only if it is an AdditionalApprover, that is,
                    // one added here before saving; the first row with the same TextValue is
                    // removed. Other rows without MsaId stay as they are.
                    if (obj.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.AdditionalApprover))
                    {
                        MOCApproverStakeholderDetailViewModel result = FinalStakeholderDetailList.FirstOrDefault(x => x.TextValue == obj.TextValue);
                        if (result != null)
                        {
                            FinalStakeholderDetailList.Remove(result);
                        }
                    }
                }
                SetApproveRejectVisibility();
                RaiseCommandChanges();
            }
        }

        public Task SaveStakeHolderDetailAsync()
        {
            // Nothing is saved for a missing detail or an empty list; a completed task is returned
            // instead.
            if (_managementOfChangeDetail != null && FinalStakeholderDetailList != null
                && FinalStakeholderDetailList.Any())
            {
                SetStakeholderDetailsSave();

                return SaveStakeholderReviewAsync();
            }

            return Task.FromResult((object)null);
        }

        private void SetStakeholderDetailsSave()
        {
            if (_managementOfChangeDetail != null && _managementOfChangeDetail.Entity != null)
            {
                // The entity's approver list is rebuilt from scratch on every save.
                _managementOfChangeDetail.Entity.ApproverStakeholderDetail = new List<MOCApproverStakeholderDetail>();
                foreach (MOCApproverStakeholderDetailViewModel item in FinalStakeholderDetailList)
                {
                    // Sends new rows not deleted and stored rows flagged deleted; stored rows left
                    // unchanged are omitted. E.g. rows (no MsaId, kept), (MsaId "5", deleted),
                    // (MsaId "6", kept) send the first two only.
                    if(string.IsNullOrWhiteSpace(item.MsaId) && item.IsDeleted == false || !string.IsNullOrWhiteSpace(item.MsaId) && item.IsDeleted)
                    {
                        // Every sent row is relabelled Stakeholder, including ones created as
                        // AdditionalApprover.
                        item.Entity.MoaId = EnumsHelper.GetKeyValue(MOCApproverType.Stakeholder);
                        this._managementOfChangeDetail.Entity.ApproverStakeholderDetail.Add(item.Entity);
                    }
                    
                }
            }
        }

        private async Task SaveStakeholderReviewAsync()
        {
            if (ManagementOfChangeDetail != null)
            {
                UpdateResponse<ManagementOfChangeDetail> response = null;
                try
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    // The true argument and a fresh token go with the whole entity, including the
                    // approver list set just before.
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCDetail(ManagementOfChangeDetail.Entity, true, token);

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves response null, so dirty state, the broadcast and
                // SaveSuccessful are all skipped.
                if (response != null && response.Result != null)
                {
                    ClearIsDirty();
                    // Sends the ModId held by the base Parameter under the "ModIdStatusUpdated"
                    // token.
                    Messenger.Default.Send(base.Parameter.ModId, "ModIdStatusUpdated");
                    if(SaveSuccessful != null)
                    {
                        SaveSuccessful();
                    }
                }
            }
        }

        private void SetApproveRejectVisibility()
        {
            if (this.FinalStakeholderDetailList != null)
            {
                // With a null list both flags keep their earlier values.
                this._isStakeholderAdded = this.FinalStakeholderDetailList.Any();
                this._isStakeholderReviewPending = this.FinalStakeholderDetailList.Any(x => x.IsPending == true);
            }
        }

        public bool CanSaveApproverDetails()
        {
            // True for an empty list or one with no pending rows; false only when rows exist and
            // any is pending, e.g. three rows with one pending gives false.
            return _isStakeholderAdded ? !_isStakeholderReviewPending : true;
        }

        public override void Cleanup()
        {
            // Child view models are cleaned and released first, then the message handlers are
            // removed so later dialog results no longer reach this instance, then commands and
            // callbacks are cleared before the base cleanup.
            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.Cleanup();
                _managementOfChangeDetail = null;
            }

            if (_finalStakeholderDetailList != null)
            {
                _finalStakeholderDetailList.Cleanup();
                _finalStakeholderDetailList = null;
            }
            Messenger.Default.Unregister<VesselResponsibilityUserDetailViewModel>(this, ID + "AddUserDetails", AddStakeHolderDetail);
            Messenger.Default.Unregister<List<UserSearchResponse>>(this, ID + "AddUserDetails", AddOtherStakeHolder);
            _addStakeholderCommand = null;
            _deleteApproverCommand = null;
            SaveSuccessful = null;
            PropertyChange = null;
            base.Cleanup();
        }
        #endregion Public Methods 
    }
}
