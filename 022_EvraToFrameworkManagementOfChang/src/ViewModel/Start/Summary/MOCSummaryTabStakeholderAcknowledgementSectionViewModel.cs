/*
 * Drives the stakeholder section of a change summary: it adds stakeholders chosen in a dialog,
 * deletes pending ones after confirmation, and opens the review dialog. A selection message
 * registered under a token built from ID brings each chosen stakeholder into SaveStakeholder,
 * which appends it to the detail's StakeholderList and saves. DeleteStakeholder either flags or
 * removes a row and then saves too. Each save goes through SetSave, which copies only new and
 * deleted rows into the detail entity, and then calls the data service. On success the dirty flags
 * are cleared and a ModIdStatusUpdated message carries the change's ModId. Cleanup must run to
 * drop the message registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    public class MOCSummaryTabStakeholderAcknowledgementSectionViewModel : MOCSummaryTabSectionViewModel
    {
        /// <summary>
        /// Pending-review flags captured at construction and passed unchanged to the review dialog;
        /// nothing in this class updates them afterwards.
        /// </summary>
        private bool _isInternalStakeholderReviewPending;
        private bool _isExternalStakeholderReviewPending;
        private string _vesId;
        private string _userId;
        private string _parentId;

        /// <summary>
        /// Changed only through the public setter and false by default; CanDeleteStakeholder
        /// requires it, so delete stays disabled while it is false.
        /// </summary>
        private bool _canAddInitialStakeholder;
        public bool CanAddInitialStakeholder
        {
            get { return _canAddInitialStakeholder; }
            set
            {
                Set(() => CanAddInitialStakeholder, ref _canAddInitialStakeholder, value);
            }
        }


        /// <summary>
        /// Backing value for CanInitialReview. After the property is set, RaiseCommandChanges must
        /// be called for bound controls to re-query the review command.
        /// </summary>
        private bool _canReviewInitialStakeholder;
        public bool CanReviewInitialStakeholder
        {
            get { return _canReviewInitialStakeholder; }
            set
            {
                Set(() => CanReviewInitialStakeholder, ref _canReviewInitialStakeholder, value);
            }
        }


        /// <summary>
        /// Commands are created lazily on first get and dropped in Cleanup, which is why the
        /// methods that raise CanExecuteChanged check for null first.
        /// </summary>
        private RelayCommand _addStakeholderCommand;
        public RelayCommand AddStakeholderCommand
        {
            get { return _addStakeholderCommand ?? (_addStakeholderCommand = new RelayCommand(AddStakeholder)); }
        }

        private RelayCommand _deleteApproverCommand;
        public RelayCommand DeleteApproverCommand
        {
            get { return _deleteApproverCommand ?? (_deleteApproverCommand = new RelayCommand(ConfirmDeleteStakeholder, CanDeleteStakeholder)); }
        }

        private RelayCommand _initialReviewCommand;
        public RelayCommand InitialReviewCommand
        {
            get { return _initialReviewCommand ?? (_initialReviewCommand = new RelayCommand(InitialReview, CanInitialReview)); }
        }


        /// <summary>
        /// The base constructor always gets showStatus true here, so SetSectionDescription always
        /// picks a status text for this section.
        /// </summary>
        public MOCSummaryTabStakeholderAcknowledgementSectionViewModel(INavigationContext navigationContext, ManagementOfChangeDetailViewModel mocDetail, string status, bool canReviewInitialStakeholder, bool isExternalStakeholderReviewPending, bool isInternalStakeholderReviewPending, string vesId, string userId, string parentId)
            : base(navigationContext, mocDetail, "Stakeholder", true)
        {
            _canReviewInitialStakeholder = canReviewInitialStakeholder;
            // The token joins ID with "AddStakeholder"; Cleanup unregisters with the same token
            // and handler, and NavigateToAddStakeholdersDialog passes the same ID as ParentId.
            Messenger.Default.Register<SelectionMessage<MOCApproverStakeholderDetail>>(this, (ID + "AddStakeholder"), SaveStakeholder);

            _isExternalStakeholderReviewPending = isExternalStakeholderReviewPending;
            _isInternalStakeholderReviewPending = isInternalStakeholderReviewPending;

            // Assigning the callback makes each selection change on the list re-evaluate whether
            // delete is allowed.
            mocDetail.StakeholderList.OnSelectedItemChanged = (selectedStakeholder) =>
            {
                RaiseStakeholderCommandChanges(selectedStakeholder);
            };

            _userId = userId;
            _vesId = vesId;
            _parentId = parentId;

            SetSectionDescription(status);
        }

        /// <summary>
        /// Example: a status equal to the PendingReview description gives "Pending Review" in
        /// amber; "No Stakeholder" is shown as given with no colour; any other value, null
        /// included, gives "Reviewed" in green.
        /// </summary>
        private void SetSectionDescription(string status)
        {
            if (ShowStatus)
            {
                if (status == StakeholderStatus.PendingReview.GetDescription())
                {
                    SectionStatusDescription = "Pending Review";
                    SectionStatusColor = KPI.Amber;
                }
                else if (status == "No Stakeholder")
                {
                    SectionStatusDescription = status;
                    SectionStatusColor = KPI.None;
                }
                else
                {
                    SectionStatusDescription = "Reviewed";
                    SectionStatusColor = KPI.Green;
                }
            }
        }

        /// <summary>
        /// Runs on each selection change of the stakeholder list; when the delete command
        /// re-queries, CanDeleteStakeholder reads the new selection from the list itself.
        /// </summary>
        private void RaiseStakeholderCommandChanges(MOCApproverStakeholderDetailViewModel selectedStakeholder)
        {
            if (_deleteApproverCommand != null)
            {
                _deleteApproverCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanInitialReview()
        {
            return _canReviewInitialStakeholder;
        }
        /// <summary>
        /// The pending flags, vessel, parent and user ids all come from the constructor; the status
        /// is fixed to IssueRaisedChangeProposed and IsNavigateReview is set true.
        /// </summary>
        private void InitialReview()
        {
            ManagementOfChangeParameter mocParam = new ManagementOfChangeParameter()
            {
                ModId = ManagementOfChangeDetail.ModId,
                IsNavigateReview = true,
                Status = MOCStatus.IssueRaisedChangeProposed,
                VesselId = _vesId,
                IsExternalStakeholderReviewPending = _isExternalStakeholderReviewPending,
                IsInternalStakeholderReviewPending = _isInternalStakeholderReviewPending,
                ParentId = _parentId,
                UserId = _userId,


            };

            VMService.ModuleNavigationService.ManagementOfChange.NavigateMOCApproveAndReviewDialogView(NavigationContext, mocParam);
        }


        private void AddStakeholder()
        {
            NavigateToAddStakeholdersDialog();
        }
        /// <summary>
        /// The dialog gets this section's ID as ParentId, the vessel, the external user ids already
        /// listed, and a close callback that may request a status refresh.
        /// </summary>
        private void NavigateToAddStakeholdersDialog()
        {
            VMService.ModuleNavigationService.ManagementOfChange.NavigateToMOCAddStakeholdersDialog(NavigationContext, new ManagementOfChangeParameter()
            {
                ParentId = ID,
                VesselId = _vesId,
                OnCloseDialogAction = StakeholderDialogCloseSaveRefresh,
                AddedUserIds = GetAddedUserIds(),
            });

        }

        /// <summary>
        /// Collects the TextValue of every External row without duplicates: External "a", External
        /// "a", Internal "c" and External "b" give ["a","b"]. Returns null when the detail or list
        /// is missing or the list is empty.
        /// </summary>
        private List<string> GetAddedUserIds()
        {
            if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.StakeholderList != null && ManagementOfChangeDetail.StakeholderList.Any())
            {
                var selectedItems = ManagementOfChangeDetail.StakeholderList.Where(y => y.MoaId == MOCApproverType.External.GetKeyValue()).Select(x => x.TextValue).ToList();
                if (selectedItems != null)
                    return selectedItems.Distinct().ToList();
            }
            return null;
        }

        /// <summary>
        /// Runs when the add dialog closes; the ModIdStatusUpdated message is sent only when the
        /// change has a non-blank ModId and at least one stakeholder row.
        /// </summary>
        private void StakeholderDialogCloseSaveRefresh()
        {
            if (ManagementOfChangeDetail != null && !string.IsNullOrWhiteSpace(ManagementOfChangeDetail.ModId) && ManagementOfChangeDetail.StakeholderList != null && ManagementOfChangeDetail.StakeholderList.Any())
            {
                Messenger.Default.Send(ManagementOfChangeDetail.ModId, "ModIdStatusUpdated");
            }
        }

        /// <summary>
        /// Only a selected row that is pending may be deleted, and only while
        /// CanAddInitialStakeholder is true; a missing detail, list or selection disables the
        /// command.
        /// </summary>
        private bool CanDeleteStakeholder()
        {
            return _canAddInitialStakeholder
                && ManagementOfChangeDetail != null
                && ManagementOfChangeDetail.StakeholderList != null
                && ManagementOfChangeDetail.StakeholderList.SelectedItem != null
                && ManagementOfChangeDetail.StakeholderList.SelectedItem.IsPending;
        }
        private void ConfirmDeleteStakeholder()
        {

            StakeholderDeleteConfirmationDialog("Do you wish to delete the Stakeholder ?");

        }
        /// <summary>
        /// The answer arrives in the callback and only an explicit true deletes; the row deleted is
        /// whichever row is selected when the answer comes back, read again at that moment.
        /// </summary>
        private void StakeholderDeleteConfirmationDialog(string confirmationMsg)
        {
            VMService.DialogService.Confirm(confirmationMsg, confirm =>
            {

                if (confirm == true)
                {
                    DeleteStakeholder(ManagementOfChangeDetail.StakeholderList.SelectedItem);
                }
            });
        }
        private void DeleteStakeholder(MOCApproverStakeholderDetailViewModel stakeholder)
        {
            // A stakeholder with an MsaId is already stored, so it is only flagged as deleted and
            // SetSave sends the flag. An unsaved external one is removed from the list by
            // TextValue. Any other unsaved one is removed from the list as it is.
            if (!string.IsNullOrWhiteSpace(stakeholder.MsaId)) // DB saved MSA
            {
                stakeholder.IsDeleted = true;
            }
            else // Unsave MSA
            {
                // External Stakeholder
                if (stakeholder.MoaId == MOCApproverType.External.GetKeyValue())
                {
                    var deleteItem = ManagementOfChangeDetail.StakeholderList.FirstOrDefault(x => x.TextValue == stakeholder.TextValue);
                    if (deleteItem != null)
                    {
                        ManagementOfChangeDetail.StakeholderList.Remove(deleteItem);
                    }
                }
                else
                {
                    ManagementOfChangeDetail.StakeholderList.Remove(stakeholder);
                }
            }

            // The save is started without awaiting, so this method returns before the service call
            // ends; refreshAfterSave keeps its default of true.
            var task = SaveMOCStakeholderDetailsAsync();
        }

        /// <summary>
        /// Handler for the registered selection message. A message whose AdditionalInfo is not a
        /// bool is ignored entirely; the bool decides whether a status refresh is sent after a
        /// successful save.
        /// </summary>
        private void SaveStakeholder(SelectionMessage<MOCApproverStakeholderDetail> message)
        {
            if (message != null && message.SelectedItem != null && message.AdditionalInfo is bool)
            {
                bool refreshAfterSave = (bool)message.AdditionalInfo;

                MOCApproverStakeholderDetail stakeholder = message.SelectedItem;

                // A fresh detail is built instead of adding the message's own object, with the
                // sub-module fixed to ImpactList and the vessel taken from this section.
                MOCApproverStakeholderDetail mocApproverStakeholderDetail = new MOCApproverStakeholderDetail()
                {
                    VesselId = _vesId,
                    MoaId = stakeholder.MoaId,
                    SsmId = SubModule.ImpactList.GetKeyValue(),
                    Name = stakeholder.Name,
                    StatusName = stakeholder.StatusName,
                };

                // External rows keep their text value, role and office; Internal rows keep crew
                // position, company and name; any other MoaId gets only the common fields above.
                if (stakeholder.MoaId == MOCApproverType.External.GetKeyValue())
                {
                    mocApproverStakeholderDetail.TextValue = stakeholder.TextValue;
                    mocApproverStakeholderDetail.Role = stakeholder.Role;
                    mocApproverStakeholderDetail.Office = stakeholder.Office;
                    mocApproverStakeholderDetail.Name = stakeholder.Name;
                }
                else if (stakeholder.MoaId == MOCApproverType.Internal.GetKeyValue())
                {
                    mocApproverStakeholderDetail.CrewPosition = stakeholder.CrewPosition;
                    mocApproverStakeholderDetail.CrewCompany = stakeholder.CrewCompany;
                    mocApproverStakeholderDetail.CrewName = stakeholder.CrewName;
                }

                // Creates the list on first use so the Add below has a target.
                if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.StakeholderList == null)
                {
                    ManagementOfChangeDetail.StakeholderList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(NavigationContext);
                }

                // IsNewStakeholder marks the row for SetSave until a successful save clears it;
                // IsPending is what lets CanDeleteStakeholder allow deleting it.
                ManagementOfChangeDetail.StakeholderList.Add(new MOCApproverStakeholderDetailViewModel(mocApproverStakeholderDetail, NavigationContext) { IsPending = true, IsNewStakeholder = true });



                // Dirty is raised only once, and a later successful save clears it through
                // ClearAllIsDirty.
                AddConditionalIsDirty();


                //Save to DB
                var task = SaveMOCStakeholderDetailsAsync(refreshAfterSave);

            }
        }

        /// <summary>
        /// Busy is shown for the service call and removed in finally whatever the outcome. A
        /// cancelled call is swallowed and leaves response null, so the dirty flags and new-row
        /// markers stay set and no refresh message goes out.
        /// </summary>
        private async Task SaveMOCStakeholderDetailsAsync(bool refreshAfterSave = true)
        {
            if (ManagementOfChangeDetail != null)
            {
                AddIsBusy();

                SetSave();
                UpdateResponse<ManagementOfChangeDetail> response = null;
                // The change's status is set to IssueRaisedChangeProposed before every stakeholder
                // save.
                ManagementOfChangeDetail.StatusId = MOCStatus.IssueRaisedChangeProposed.GetKeyValue();

                var token = GetCurrentCancellationToken();

                try
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.ManageMOCStakeholderDetails(ManagementOfChangeDetail.Entity, true,token);
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A response with a null Result counts as not saved and changes nothing here.
                if (response != null && response.Result != null)
                {
                    ClearAllIsDirty();

                    // Clearing IsNewStakeholder stops rows already sent from being picked up by
                    // SetSave again on the next save.
                    ManagementOfChangeDetail.StakeholderList
                         .Where(x => x.IsNewStakeholder)
                         .ForEach(y => y.IsNewStakeholder = false);

                    if (refreshAfterSave)
                    {
                        Messenger.Default.Send(ManagementOfChangeDetail.ModId, "ModIdStatusUpdated");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the entity's stakeholder list from scratch so only this save's changes go out.
        /// A row is sent when it has no MsaId and is new and not deleted (an add), or when it has
        /// an MsaId and is flagged deleted (a delete). Example: stored row A, stored row B flagged
        /// deleted, and new row C send B and C but not A. Each sent row is set to PendingReview
        /// first.
        /// </summary>
        private void SetSave()
        {
            if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.Entity != null)
            {
                ManagementOfChangeDetail.Entity.ApproverStakeholderDetail = new List<MOCApproverStakeholderDetail>();

                if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.StakeholderList != null && ManagementOfChangeDetail.StakeholderList.Any())
                {
                    foreach (MOCApproverStakeholderDetailViewModel stakeholder in ManagementOfChangeDetail.StakeholderList)
                    {
                        // for Add new Stakeholder
                        if ((string.IsNullOrWhiteSpace(stakeholder.MsaId) && stakeholder.IsNewStakeholder && !stakeholder.IsDeleted)
                            || (!string.IsNullOrWhiteSpace(stakeholder.MsaId) && stakeholder.IsDeleted) //for Delete Stakeholder
                            )
                        {

                            stakeholder.MoaIdStatus = StakeholderStatus.PendingReview.GetKeyValue();                           
                            stakeholder.StatusName = StakeholderStatus.PendingReview.GetDescription();
                            ManagementOfChangeDetail.Entity.ApproverStakeholderDetail.Add(stakeholder.Entity);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Clears dirty state at every level that may have been marked: the detail, the navigation
        /// context, its parent when there is one, and this view model.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.ClearIsDirty();
            }

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            ClearIsDirty();
        }

        private void AddConditionalIsDirty()
        {
            if (!IsDirty)
            {
                AddIsDirty();
            }
        }

        /// <summary>
        /// Public so code outside the class can make the review command re-query CanInitialReview
        /// after CanReviewInitialStakeholder changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_initialReviewCommand != null)
            {
                _initialReviewCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Unregisters with the same type, token and handler used in the constructor, then nulls
        /// the commands before the base cleanup clears the detail view model.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<SelectionMessage<MOCApproverStakeholderDetail>>(this, (ID + "AddStakeholder"), SaveStakeholder);

            _addStakeholderCommand = null;
            _initialReviewCommand = null;
            _deleteApproverCommand = null;
            base.Cleanup();
        }



    }
}
