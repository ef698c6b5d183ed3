/*
 * Helpers and command handlers for a crew-list row view model that covers an onboard (incumbent)
 * crew member and a reliever on one berth. The Set… methods turn entity and property values into
 * display state such as KPI colours, short codes, icons, tooltips and lock visibility. Many of
 * them write only when a case matches, so values set earlier stay in place otherwise. The two
 * async loaders each release the current cancellation token before starting a new request, wrap
 * the call in a busy indicator and ignore cancellation. The reliever-notes handlers share the
 * `_relieverNotes` backup and the `_isInEditMode` flag, and `RaiseCommandChanges` re-queries the
 * save command after either changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Microsoft.Practices.Prism;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public partial class CrewListDetailViewModel : BaseEntityWrapper<CrewListDetail>, IDragData
    {
        /// <summary>
        ///        This method handle the change in crew details (Reassessment) and Set the behaviour of
        ///        Budgeted total wages
        public void SetBudgetVarianceBackground()
        {
            // Red when the budget is above the contracted pay (e.g. budget 5000, pay 4500). Amber
            // when it is below. When the amounts are equal or either is null, neither branch runs,
            // and the visibility, KPI and tooltip keep whatever values they already had.
            if (OnboardBudgetedWageAmount != null && OnboardTotaContractedPay != null && OnboardBudgetedWageAmount > OnboardTotaContractedPay)
            {
                IsOnboardBudgetVarianceVisible = true;
                OnboardBudgetedWageKPI = EvraTo.Framework.Common.Model.KPI.Red;
                OnboardBudgetedWageToolTip = "Assigned Wage Total less than Budgeted Total.";
            }
            else if (OnboardBudgetedWageAmount != null && OnboardTotaContractedPay != null && OnboardBudgetedWageAmount < OnboardTotaContractedPay)
            {
                IsOnboardBudgetVarianceVisible = true;
                OnboardBudgetedWageKPI = EvraTo.Framework.Common.Model.KPI.Amber;
                OnboardBudgetedWageToolTip = "Assigned Wage Total exceeds the Budgeted Total.";
            }
            // Reliever comparison
            if (RelieverBudgetedWageAmount != null && RelieverTotaContractedPay != null && RelieverBudgetedWageAmount > RelieverTotaContractedPay)
            {
                IsRelieverBudgetVarianceVisible = true;
                RelieverBudgetedWageKPI = EvraTo.Framework.Common.Model.KPI.Red;
                RelieverBudgetedWageToolTip = "Assigned Wage Total less than Budgeted Total.";
            }
            else if (RelieverBudgetedWageAmount != null && RelieverTotaContractedPay != null && RelieverBudgetedWageAmount < RelieverTotaContractedPay)
            {
                IsRelieverBudgetVarianceVisible = true;
                RelieverBudgetedWageKPI = EvraTo.Framework.Common.Model.KPI.Amber;
                RelieverBudgetedWageToolTip = "Assigned Wage Total exceeds the Budgeted Total.";
            }
        }
        /// <summary>
        ///        This method handle the behaviour of Short code(O,S,M) for toggle button
        public void SetPlanningSearchTypeBackground()
        {
            // A null search type leaves the short code, description and background unchanged.
            if (PlanningSearchType != null)
            {
                // Each branch compares the stored integer with the cached integer key of one
                // PlanningSearchType member. The first match picks the single-letter code and the
                // cached description.
                if (PlanningSearchType.Value ==
                    EvraTo.DataServices.Shared.Enumerations.Crew.PlanningSearchType.Manning.GetCachedKeyInt())
                {
                    PlanningSearchTypeShortCode = "M";
                    PlanningSearchTypeDescription = EvraTo.DataServices.Shared.Enumerations.Crew.PlanningSearchType.Manning.GetCachedDescription();
                    PlanningSearchTypeBackground = KPI.Blue;
                }
                else if (PlanningSearchType.Value ==
                EvraTo.DataServices.Shared.Enumerations.Crew.PlanningSearchType.Open.GetCachedKeyInt())
                {
                    // This branch sets no background, so an Open row keeps whatever background was
                    // assigned before.
                    PlanningSearchTypeShortCode = "O";
                    PlanningSearchTypeDescription = EvraTo.DataServices.Shared.Enumerations.Crew.PlanningSearchType.Open.GetCachedDescription();
                }
                else if (PlanningSearchType.Value ==
                    EvraTo.DataServices.Shared.Enumerations.Crew.PlanningSearchType.Secured.GetCachedKeyInt())
                {
                    PlanningSearchTypeShortCode = "S";
                    PlanningSearchTypeDescription = EvraTo.DataServices.Shared.Enumerations.Crew.PlanningSearchType.Secured.GetCachedDescription();
                    PlanningSearchTypeBackground = KPI.Green;
                }
            }
        }
        /// <summary>
        ///        This method handle the behaviour of Budgeted (Permananet;Budgeted) nationailty 
        private void GetNationalityTypeDescription()
        {
            // The sub type is cleared on every call, whatever the nationality type.
            NationalitySubTypeBudgeted = string.Empty;

            // Only the Permanent type writes a description. For any other type
            // NationaityTypeBudgeted keeps its previous value.
            if (NationalityType == NationalityTypes.Permanent.GetCachedKeyInt())
            {
                NationaityTypeBudgeted = NationalityTypes.Permanent.GetCachedDescription();
                NationalitySubTypeBudgeted = string.Empty;
            }
        }

        /// <summary>
        /// Set Tooltip forground color for Mobile Detail
        /// </summary>
        private void SetCrewMobileIconColor()
        {
            // Blue when mobile details are present, Amber when they are null.
            CrewMobileDetailsIconForegroundColor = CrewMobileDetails != null ? EvraTo.Framework.Common.Model.KPI.Blue : KPI.Amber;
        }

        /// <summary>
        ///        This method handle the behaviour of relife for Parent class changes  
        private void RaiseExternalChanges()
        {
            // The null check skips the call when no handler is attached to ExternalChanges.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Set the Validation for properties
        /// </summary>
        private void CreateValidation()
        {
            // Each rule pairs a property selector with a message function. A null date yields the
            // message, and a set date yields an empty string.
            AddPropertyValidation(() => CrewSignOn, () => CrewSignOn == null ? "Slot start date cannot be blank" : string.Empty);
            AddPropertyValidation(() => CrewDueRelief, () => CrewDueRelief == null ? "Slot end date cannot be blank." : string.Empty);
        }

        /// <summary>
        /// This method handles the lock icon visbility for incumbent and reliever
        /// </summary>
        private void SetLockVisiblility()
        {
            // For these users the method only ever sets the locks to false. If no branch matches,
            // each lock keeps its earlier value.
            if (IsUserTPA)
            {

                // The onboard lock is hidden when there is no crew id, or when the crew is of the
                // same type (IsOnboardCrewTPA) and not restricted.
                if (string.IsNullOrWhiteSpace(CrewId))
                {
                    IsCrewOnboardLockVisible = false;
                }
                else if (IsOnboardCrewTPA && !IsOnboardCrewRestricted)
                {
                    IsCrewOnboardLockVisible = false;
                }

                // The reliever lock is also hidden when more than one planned record exists on the
                // berth (e.g. BerthPlannedRecords = 2), even if a reliever is set.
                if (string.IsNullOrWhiteSpace(RelieverId) || BerthPlannedRecords > 1)
                {
                    IsCrewRelieverLockVisible = false;
                }
                else if (IsRelieverTPA && !IsRelieverCrewRestricted)
                {
                    IsCrewRelieverLockVisible = false;
                }
            }
            else
            {
                SetNormalUserCrewLocks();
            }
        }



        /// <summary>
        /// This method makes sets lock icons visible for  non tpa users
        /// </summary>
        private void SetNormalUserCrewLocks()
        {
            // For other users each lock simply mirrors its restriction flag, so both can be
            // switched on or off.
            IsCrewOnboardLockVisible = IsOnboardCrewRestricted;
            IsCrewRelieverLockVisible = IsRelieverCrewRestricted;
        }



        /// <summary>
        /// Creates necessary contract definition for wages details 
        /// </summary>
        private void CreateWagesContract()
        {
            // Bundles the current vessel, crew, service, contract and sign-on data into the
            // planned-detail contract that backs the wages dialog.
            var model = new EvraTo.Contracts.Custom.Crew.CrewServicePlannedDetail()
            {
                VesselId = this.VesselId,
                CrewId = this.CrewId,
                ServiceId = this.CrewServiceId,
                CrewContractId = this.CrewContractDetailId,
                StartDate = this.CrewSignOn,
                ContractLength = ContractDays ?? 0,
                ContractLengthUnit = ContractLengthUnits,
                IsPermanentContract = IsOnBoardPermanentContract
            };
            // The wrapper view model and the current navigation context are passed together to the
            // wages dialog.
            CrewServicePlannedDetailViewModel service = new CrewServicePlannedDetailViewModel(model, NavigationContext);
            this.VMService.ModuleNavigationService.Crew.NavigateCrewContractWagesDialogView(this.NavigationContext, service);
        }
        /// <summary>
        /// Sets tba slot display name
        /// </summary>
        private void SetTBASlotName()
        {
            // A missing date stays null and is concatenated as an empty string. With only a start
            // date the name becomes "<description> (<start> - )".
            string startDate = null;
            string endDate = null;

            if (RelieverStartDate != null)
            {
                // Dates are formatted with the application-wide date format constant.
                startDate = RelieverStartDate.Value.ToString(Constants.ApplicationDateFormat);
            }
            if (RelieverEndDate != null)
            {
                endDate = RelieverEndDate.Value.ToString(Constants.ApplicationDateFormat);
            }
            TBASlotName = CrewPlanningStatus.TBASlotVacant.GetCachedDescription() + " (" + startDate + " - " + endDate + ")";
        }

        /// <summary>
        /// Close Planning Expander
        /// </summary>
        private void ClosePlanningDetail()
        {
            IsOpenPlanningDetails = false;
        }

        /// <summary>
        /// Close Endorsed Candidates Expander
        /// </summary>
        private void CloseEndorsedDetails()
        {
            IsOpenEndorsedCandidates = false;
        }

        /// <summary>
        /// Plan Reliever
        /// </summary>
        private void PlanReliever()
        {
            //Check If Reliever Not Required
            if (IsRelieverNotRequired)
            {
                // The method returns here, so the expanders stay as they are.
                VMService.DialogService.AlertOnUI(MessageType.Warning, CannotPlanRelieverNotRequiredErrorMessage);
                return;
            }
            else if (IsBerthDeleted)
            {
                // Checks if Berth Deleted (IsDeleted = 1) then revert the changes
                VMService.DialogService.AlertOnUI(MessageType.Information, PlanRelieverCannotProceedAsBerthDeletedMessage);
            }
            else
            {
                // Navigation happens only with planning-cell access. Without it the user gets an
                // alert.
                if (IsUserHavePlanningCellAccess)
                {
                    EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail crewListDetailEntity = null;
                    // A clone of the entity is handed on when both the entity and the GetClone
                    // delegate exist. Otherwise null is passed to the propose navigation.
                    if (Entity != null && GetClone != null)
                    {
                        crewListDetailEntity = GetClone(Entity);
                    }
                    VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(crewListDetailEntity, IsFowardPlanningApplicable);
                }
                else
                {
                    VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }
                // Both expanders are closed after the access check, whether or not navigation
                // happened.
                IsOpenEndorsedCandidates = false;
                IsOpenPlanningDetails = false;
            }
        }

        /// <summary>
        /// Return Image path to be displayed in details
        /// </summary>
        private string GetIcons(CrewListDetail crewEntity)
        {
            string path = "";
            // The returned path is always the MaduroDTV icon key, whatever the entity. The
            // remaining lines copy the TPA names and flags as a side effect.
            path = EmploymentIcons.MaduroDTV.GetCachedKey();
            OnboardCrewTPAName = crewEntity.OnboardCrewTpaname;
            // A null nullable flag is treated as false, so the icon is hidden.
            ShowOnboardCrewTPAIcon = crewEntity.IsOnboardCrewTpacrew != null ? crewEntity.IsOnboardCrewTpacrew.Value : false;
            RelieverCrewTPAName = crewEntity.RelieverTpaname;
            ShowRelieverCrewTPAIcon = crewEntity.IsRelieverCrewTpacrew != null ? crewEntity.IsRelieverCrewTpacrew.Value : false;
            return path;
        }

        /// <summary>
        /// Fetch candidate's planning details and set to CrewPlanningPreviewList
        /// </summary>
        private async void GetPlanningStatus(string crewId)
        {
            // A fresh empty collection is assigned first, so the busy indicator is shown on a list
            // without stale entries.
            CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>();

            // Any earlier request's token is released before a new token is created. The new token
            // is then passed to the data service call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<EvraTo.Contracts.Custom.Crew.CrewPlanningPreview> data = new List<EvraTo.Contracts.Custom.Crew.CrewPlanningPreview>();

            CrewPlanningPreviewList.AddIsBusy();
            try
            {
                // RemoveIsBusy is called in a finally block, so the busy indicator is always
                // removed.
                data = await VMService.DataService.CrewingDataserviceAPI.GetPlanningDetailsByCrewId(crewId, token);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // On an error, data becomes null and the message is shown as a warning. A
                // cancellation instead leaves data as the empty list created above.
                data = null;
                VMService.DialogService.AlertOnUI(MessageType.Warning, ex.Message);
            }
            finally
            {
                // The null-conditional call tolerates the collection having been set to null while
                // the await was pending.
                CrewPlanningPreviewList?.RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // On success the collection is replaced with a new instance of preview view
                // models, rather than being filled in place.
                CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(data
                                             .Select(x => new CrewPlanningPreviewViewModel(x, NavigationContext, false)).ToList());
            }
            else
            {
                // Empty, null, cancelled and failed results all end here with an empty list.
                CrewPlanningPreviewList?.Clear();
            }
        }


        /// <summary>
        /// Check whether candidate's TORVALIX evaluation is performed or not
        /// </summary>
        private bool CanShowApproverDetails()
        {
            // Approvers can only be shown for these four TORVALIX states. A blank status id is never
            // shown.
            return !string.IsNullOrWhiteSpace(TORVALIXStatusId) &&
                    (TORVALIXStatusId == TorvalixJobStatus.Recommended.GetCachedKey() ||
                     TORVALIXStatusId == TorvalixJobStatus.CRC_TORVALIX_Precheck_Completed.GetCachedKey() ||
                     TORVALIXStatusId == TorvalixJobStatus.TORVALIX_Evaluation_Pending.GetCachedKey() ||
                     TORVALIXStatusId == TorvalixJobStatus.TORVALIX_Evaluation_Completed.GetCachedKey());
        }

        /// <summary>
        /// Displays list of TORVALIX approvers of candidate
        /// </summary>
        private async void ShowApproverDetails()
        {
            if (TorvalixJobApprovers != null && TorvalixJobApprovers.Any())
            {
                // Existing approver view models are cleaned up before the reference is dropped.
                TorvalixJobApprovers.ForEach(x => x.Cleanup());
            }
            // The list is nulled before the fetch, so the previous approvers are not shown while
            // the request runs.
            TorvalixJobApprovers = null;
            List<TorvalixJobApproverDetails> response = null;

            // The previous token is released and a new one is created inline for this request.
            ReleaseCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // Only OperationCanceledException is caught here. A cancelled call leaves response
                // null and no approvers are shown.
                response = await VMService.DataService.CrewingDataserviceAPI.GetTorvalixApplicableApproversDetails(VesselId, JsaJobDetailId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The finally block removes the busy indicator on success and on cancellation.
                RemoveIsBusy();
            }

            // Approvers without a JjpId are left out. When none remain, TorvalixJobApprovers stays
            // null, not an empty list.
            if (response != null && response.Any(x => !string.IsNullOrWhiteSpace(x.JjpId)))
            {
                TorvalixJobApprovers = response.Where(x => !string.IsNullOrWhiteSpace(x.JjpId)).Select(x => new TorvalixJobApproverDetailsViewModel(x, NavigationContext)).ToList();
            }
        }

        /// <summary>
        /// Check wheter to show travel status of onboard crew
        /// </summary>
        private bool CanShowOnboardTravelStatusCmd()
        {
            // The command is enabled only when a travel status id exists for the onboard crew.
            return OnboardTravelStatusId != null;
        }

        /// <summary>
        /// Travel status of onboard crew is not shown yet
        /// </summary>
        private void ShowOnboardTravelStatus()
        {
        }

        /// <summary>
        /// Checks whether to show travel status of reliever 
        /// </summary>
        private bool CanShowRelieverTravelStatusCmd()
        {
            // The command is enabled only when a travel status id exists for the reliever.
            return RelieverTravelStatusId != null;
        }

        /// <summary>
        /// Travel status of reliever is not shown yet
        /// </summary>
        private void ShowRelieverTravelStatus()
        {
        }

        /// <summary>
        /// sets employee details for onbaord (incumbent ) crew and reliever crew
        /// </summary>
        private void SetCrewEmploymentEntityDetails()
        {
            // Entity must be non-null here. Each employment type key maps to its own icon key and
            // description, all shown in Amber.
            if (Entity.OnboardCrewEmploymentType == CrewEmploymentType.Maduro.GetCachedKey())
            {
                OnboardCrewEmploymentIcon = EmploymentIcons.MaduroDTV.GetCachedKey();
                OnboardCrewEmploymentIconDescription = EmploymentIcons.MaduroDTV.GetCachedDescription();
                // If the onboard employment type matches none of the three keys, the icon,
                // description and colour keep their previous values.
                OnboardCrewEmploymentIconColor = KPI.Amber;
            }
            else if (Entity.OnboardCrewEmploymentType == CrewEmploymentType.Former.GetCachedKey())
            {
                OnboardCrewEmploymentIcon = EmploymentIcons.Former.GetCachedKey();
                OnboardCrewEmploymentIconDescription = EmploymentIcons.Former.GetCachedDescription();
                OnboardCrewEmploymentIconColor = KPI.Amber;
            }
            else if (Entity.OnboardCrewEmploymentType == CrewEmploymentType.Vendor.GetCachedKey())
            {
                OnboardCrewEmploymentIcon = EmploymentIcons.Vendor.GetCachedKey();
                OnboardCrewEmploymentIconDescription = EmploymentIcons.Vendor.GetCachedDescription();
                OnboardCrewEmploymentIconColor = KPI.Amber;
            }
            // The reliever mapping is evaluated independently with the same three cases.
            if (Entity.RelieverCrewEmploymentType == CrewEmploymentType.Maduro.GetCachedKey())
            {
                RelieverEmploymentIcon = EmploymentIcons.MaduroDTV.GetCachedKey();
                RelieverEmploymentIconDescription = EmploymentIcons.MaduroDTV.GetCachedDescription();
                RelieverEmploymentIconColor = KPI.Amber;
            }
            else if (Entity.RelieverCrewEmploymentType == CrewEmploymentType.Former.GetCachedKey())
            {
                RelieverEmploymentIcon = EmploymentIcons.Former.GetCachedKey();
                RelieverEmploymentIconDescription = EmploymentIcons.Former.GetCachedDescription();
                RelieverEmploymentIconColor = KPI.Amber;
            }
            else if (Entity.RelieverCrewEmploymentType == CrewEmploymentType.Vendor.GetCachedKey())
            {
                RelieverEmploymentIcon = EmploymentIcons.Vendor.GetCachedKey();
                RelieverEmploymentIconDescription = EmploymentIcons.Vendor.GetCachedDescription();
                RelieverEmploymentIconColor = KPI.Amber;
            }
        }

        /// <summary>
        /// Navigates to Relief Lineup Page
        /// </summary>
        private void NavigateToLineupTab()
        {
            // A minimal shared CrewListDetailViewModel is built that carries only the vessel and
            // lineup ids. The relief travel type tells the receiver which lineup view to open.
            var result = new EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel(new EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail
            {
                VesselId = VesselId,
                VesselName = VesselName,
                LineupId = LineupId,
            }, base.NavigationContext)
            {
                CrewTravelType = TravelType.OnboardRelief
            };

            var result2 = result;
            // The message is sent through the MVVM Light messenger with the "Lineup Navigation"
            // token and scoped by this navigation context's ID. It therefore reaches recipients
            // registered for that token.
            Messenger.Default.Send(new SelectionMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel>(result2, base.NavigationContext.ID), "Lineup Navigation");
        }

        /// <summary>
        /// Navigates to Off-Signer Lineup Page
        /// </summary>
        private void NavigateOffsignerToLineupTab()
        {
            // Same as the relief case, but it uses the onboard crew's lineup id and the off-signer
            // travel type.
            var result = new EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel(new EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail
            {
                VesselId = VesselId,
                VesselName = VesselName,
                LineupId = OnboardCrewLineupId,
            }, base.NavigationContext)
            {
                CrewTravelType = TravelType.OffSignerRelief
            };

            var result2 = result;
            // The same token and context ID are used as for relief navigation, so the same
            // recipients handle both; the travel type tells them apart.
            Messenger.Default.Send(new SelectionMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel>(result2, base.NavigationContext.ID), "Lineup Navigation");
        }

        /// <summary>
        /// Checks whether reliever notes can be saved
        /// </summary>
        private bool CanSaveReliverNotes()
        {
            // Save Button is enabled in Edit Mode, or when existing (non Empty) Notes were changed.
            if (_isInEditMode || (!string.IsNullOrWhiteSpace(RelieverNotes) && !string.IsNullOrWhiteSpace(_relieverNotes) && !Equals(_relieverNotes, RelieverNotes) && !_isInEditMode))
            {
                return true;
            }
            // Save Button is enabled in Edit Mode, or when New Notes were entered.
            else if (_isInEditMode || (!string.IsNullOrWhiteSpace(RelieverNotes) && !Equals(_relieverNotes, RelieverNotes) && !_isInEditMode))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Trigger an event which will take care of saving Reliever notes
        /// </summary>
        private void SaveRelieverNotes()
        {
            // Saving is delegated to whoever subscribes, passing the reliever's service id and the
            // current notes.
            if (OnSaveRelieverNotesRequested != null)
            {
                OnSaveRelieverNotesRequested(RelieverServiceId, RelieverNotes);
            }
            // The backup and edit flag are reset before the commands are refreshed, so
            // CanSaveReliverNotes is re-evaluated against a null backup.
            _relieverNotes = null;
            _isInEditMode = false;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Sets backup of Reliever notes and refreshes commands
        /// </summary>
        private void EditRelieverNotes()
        {
            // The current notes are kept as the baseline. After this, saving is enabled once the
            // notes change to a different non-blank value.
            _relieverNotes = RelieverNotes;
            RaiseCommandChanges();
        }

        /// <summary>
        /// The save-notes command is refreshed here so its CanExecute follows the notes state. The
        /// base refresh then handles the other commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            // The command may still be null, for example if this runs before it has been created.
            if (SaveRelieverNotesCommand != null)
            {
                SaveRelieverNotesCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
    }
}
