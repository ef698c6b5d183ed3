/*
 * Runs a two-step wizard that either records a stakeholder review or approves a
 * management-of-change record, with the mode chosen by a flag in the navigation parameter.
 * RefreshAsync takes the record id, vessel id and mode from the parameter. It loads the vessel
 * header and the record detail in parallel, then rebuilds the steps around the loaded header and
 * SharedData. Finish submits the stakeholder step's request: a review is sent at once, an approval
 * only after a confirmation dialog. It then clears dirty flags, broadcasts the record id and
 * closes. Each load and save is wrapped in matching AddIsBusy/RemoveIsBusy calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve
{
    public class ReviewOrApproveMocWizardViewModel : WizardViewModel<ManagementOfChangeDetailViewModel>
    {
        /// <summary>
        /// Record id passed to GetMocDetailsAsync; it keeps its previous value when a refresh gets
        /// no ManagementOfChangeParameter.
        /// </summary>
        private string _modId;
        private string _vesselId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// True selects review mode: the review title, no validation, no confirmation and
        /// SubmitStakeholderReview. False selects approval.
        /// </summary>
        private bool _isNavigateReview;

        public ReviewOrApproveMocWizardViewModel() : base("Approve Change", "Approve Change", null)
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Runs before Steps is cleared, so the stakeholder step from the previous refresh also
            // has its requests' dirty state cleared.
            PrepareCancel();

            ManagementOfChangeParameter param = parameter as ManagementOfChangeParameter;

            // Any other parameter leaves the earlier fields in place, so the refresh reloads the
            // last record and mode.
            if (param != null)
            {
                _modId = param.ModId;
                _vesselId = param.VesselId;
                _isNavigateReview = param.IsNavigateReview;
            }

            // Called after the fields are set so the title matches the new mode.
            SetTitle();

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // This token goes only to the detail load; the header load does not take it.
            var token = CreateCurrentCancelationToken();
            // Both loads must finish before CreateItems, because the steps receive
            // _vesselHeaderDetail and SharedData in their constructors.
            await Task.WhenAll(GetVesselHeaderDetails(), GetMocDetailsAsync(_modId, token));
            RemoveIsBusy();

            Steps.Clear();
            Steps.AddRange(CreateItems(NavigationContext));

            RaisePropertyChanged(() => Steps);

            // This is the change details step, because CreateItems adds it first.
            CurrentStep = Steps.FirstOrDefault();
            CurrentStep.IsSelected = true;
        }



        /// <summary>
        /// The list order is the step order: change details first, stakeholder second.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<ManagementOfChangeDetailViewModel>> CreateItems(
            EvraTo.Framework.Common.Services.INavigationContext navigationContext)
        {
            List<WizardStepViewModel<ManagementOfChangeDetailViewModel>> items =
                new List<WizardStepViewModel<ManagementOfChangeDetailViewModel>>();

            items.Add(new MocChangeDetailsWizardStepViewModel(NavigationContext, _vesselHeaderDetail, SharedData, RaiseCommandChanges));
            items.Add(new MocStakeholderWizardStepViewModel(NavigationContext, _vesselHeaderDetail, SharedData, RaiseCommandChanges, _isNavigateReview));

            return items;
        }

        protected override async Task Finish()
        {
            if (_isNavigateReview)
            {
                await ApproveOrReviewMOCSaveAsync();
                CloseAndClearAfterSave();
            }
            else
            {
                // The callback gets a nullable bool, and only an explicit true saves. Null or
                // false leaves the wizard open.
                VMService.DialogService.Confirm("Are you sure you want to Approve?", async (confirmFinish) =>
                {
                    if (confirmFinish != null && confirmFinish.Value)
                    {
                        await ApproveOrReviewMOCSaveAsync();
                        CloseAndClearAfterSave();
                    }
                });
            }
        }

        public override void PrepareCancel()
        {
            ClearAllIsDirty();

            // Matches the exact runtime type, so a subclass of the stakeholder step would not be
            // found.
            MocStakeholderWizardStepViewModel stakeholderWizard =
            Steps.Where(x => x.GetType() == typeof(MocStakeholderWizardStepViewModel)).FirstOrDefault() as MocStakeholderWizardStepViewModel;
            // Both requests must be non-null for either one to be cleared.
            if (stakeholderWizard != null && stakeholderWizard.StakeholderRequest != null && stakeholderWizard.ApproveChangeRequest != null)
            {
                stakeholderWizard.StakeholderRequest.ClearIsDirty();
                stakeholderWizard.ApproveChangeRequest.ClearIsDirty();
            }
           
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

        }

        public override bool Validate()
        {
            // In approval mode the result comes only from the stakeholder step's own Validate.
            if (!_isNavigateReview)
            {
                var wizard =
                Steps.Where(x => x.GetType() == typeof(MocStakeholderWizardStepViewModel)).FirstOrDefault();

                return wizard.Validate();
            }
            else
            {
                return true;        // Stakeholder review needs no validation
            }
        }



        private void SetTitle()
        {
            if (_isNavigateReview)
            {
                Title = "Stakeholder Review";
            }
            else
            {
                Title = "Approve Change";
            }
        }

        private async Task GetVesselHeaderDetails()
        {
            // Created once and reused across refreshes. Later refreshes change only VesselId
            // before reloading.
            if (_vesselHeaderDetail == null)
            {
                _vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            _vesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();
            await _vesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }


        private async Task GetMocDetailsAsync(string modId, CancellationToken token)
        {
            ManagementOfChangeDetail response = null;

            AddIsBusy();
            try
            {
                // A blank or whitespace id skips the service call, and response stays null.
                if (!string.IsNullOrWhiteSpace(modId))
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(modId, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Request Cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            // SharedData is always replaced: with the loaded detail, or with an empty detail when
            // the id was blank, the call returned nothing or it was cancelled.
            if (response != null)
            {
                SharedData = new ManagementOfChangeDetailViewModel(response, NavigationContext, false);
            }
            else
            {
                SharedData = new ManagementOfChangeDetailViewModel(new ManagementOfChangeDetail(), NavigationContext, false);
            }
        }

        private async Task ApproveOrReviewMOCSaveAsync()
        {
            AddIsBusy();
            // The save uses its own token, replacing the one created by RefreshAsync.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                MocStakeholderWizardStepViewModel stakeholderStep =
               Steps.Where(x => x.GetType() == typeof(MocStakeholderWizardStepViewModel)).FirstOrDefault() as MocStakeholderWizardStepViewModel;

                if (stakeholderStep != null)
                {
                    // At least one request must exist. The mode then decides which request's
                    // Entity is sent.
                    if (stakeholderStep.ApproveChangeRequest != null || stakeholderStep.StakeholderRequest != null)
                    {
                        if (_isNavigateReview)
                        {
                            UpdateResponse<bool> result = await VMService.DataService.SSMarineAPI.SubmitStakeholderReview(stakeholderStep.StakeholderRequest.Entity, token);
                            // The success alert depends only on the result being non-null; the
                            // returned bool is not read here.
                            if (result != null)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Stakeholder Review Saved successfully");
                            }
                        }
                        else
                        {
                            UpdateResponse<bool> result = await VMService.DataService.SSMarineAPI.SubmitApproverReview(stakeholderStep.ApproveChangeRequest.Entity, token);
                            if (result != null)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "MOC Approved Successfully");
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                //Request Cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Finish calls this after the save returns, including after a cancelled save or when
        /// nothing was sent.
        /// </summary>
        private void CloseAndClearAfterSave()
        {
            // Dirty flags are cleared before closing, so CloseAfterSave sees no pending changes.
            this.ClearAllIsDirty();
            this.ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            // Sent with the "ModIdStatusUpdated" token, so only recipients registered for that
            // token receive the record id and can refresh its status.
            Messenger.Default.Send<string>(SharedData.ModId, "ModIdStatusUpdated");

            CloseAfterSave();
        }
        public override void Cleanup()
        {
            ClearAllIsDirty();
            // Dropping the header makes the next RefreshAsync build a fresh
            // VesselHeaderDetailViewModel.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            base.Cleanup();
        }
    }
}
