/*
 * A navigation view model for a dialog that edits a copy of a crew list slot and saves its LOC
 * settings through the crewing data service. Refresh wraps a cloned CrewListDetail, or an empty
 * one, in a CrewListDetailViewModel. It hooks that view model's ExternalChanges to
 * RaiseCommandChanges so the Save command's enabled state follows the detail's dirty flag. Save
 * validates and then runs UpdateSlotLOC, which sends the entity, cancels runways for any deleted
 * set ids returned, broadcasts a messenger notification on success and closes the dialog. Cancel
 * clears the dirty state and closes, and Cleanup releases the commands and the detail view model.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading;
using EvraTo.Framework.Crew.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class ConfigureSlotLOCViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The detail being edited. Refresh replaces it each time, and Cleanup disposes it and sets
        /// it to null.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel _crewListConfigureLOC;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region Properties

        public EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel CrewListConfigureLOC 
        {
            get
            {
                return _crewListConfigureLOC;
            }
            set
            {
                Set(() => CrewListConfigureLOC, ref _crewListConfigureLOC, value);
            }
        }

        #endregion

        #region Commands
        public RelayCommand SaveCommand
        {
            get
            {
                // Created once on first access. CanConfigureLOC is checked again whenever
                // RaiseCommandChanges calls RaiseCanExecuteChanged.
                return _saveCommand = _saveCommand ?? new RelayCommand(ConfigureLOC, CanConfigureLOC);
            }
        }       

        public RelayCommand CancelCommand
        {
            get
            {
                // Created once on first access. CanCancelContent returns true, so Cancel stays
                // enabled.
                return _cancelCommand = _cancelCommand ?? new RelayCommand(CancelContent, CanCancelContent);
            }
        }

        #endregion

        #region Constructor

        public ConfigureSlotLOCViewModel() : base("Configure Slot LOC", "Configure Slot LOC", null)
        {                                              
        }

        #endregion

        /// <summary>
        /// A CrewListDetail parameter is copied through GetClone, so the detail view model never
        /// gets the caller's instance. Any other value, null included, starts from an empty detail
        /// on the same navigation context.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is CrewListDetail)
            {
                // ExternalChanges lets edits inside the detail view model call back here, so Save
                // becomes enabled once the detail turns dirty.
                CrewListConfigureLOC = new CrewListDetailViewModel(GetClone((CrewListDetail)parameter),NavigationContext) { ExternalChanges = RaiseCommandChanges };                
            }
            else
            {
                CrewListConfigureLOC = new CrewListDetailViewModel(NavigationContext) { ExternalChanges = RaiseCommandChanges };
            }

            // Runs after either branch, so the validation rules for this screen are set up whether
            // the detail was cloned or created empty.
            CrewListConfigureLOC.ResetAndAddValidationForConfigureSlotLOC();
        }

        public override void RaiseCommandChanges()
        {
            // Re-queries CanConfigureLOC before the base class raises its own command changes.
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();            
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Builds a new CrewListDetail one property at a time. BerthNationalityMappingList is
        /// copied into a new list with ToList, so adding or removing entries does not touch the
        /// source list, and a null list stays null. Every other member is assigned as is, so
        /// reference-typed values stay shared with the source. A CrewListDetail property left out
        /// of this initializer keeps its default value in the copy.
        /// </summary>
        private CrewListDetail GetClone(CrewListDetail entity)
        {
            return new CrewListDetail
            {
                EstReadinessDate = entity.EstReadinessDate,
                CrewDigitalLongDescription = entity.CrewDigitalLongDescription,
                CrewDigitalDescription = entity.CrewDigitalDescription,
                CrewDigitalIdentifier = entity.CrewDigitalIdentifier,
                IsCrewDigitalPresent = entity.IsCrewDigitalPresent,
                TravelTransferDetailsCount = entity.TravelTransferDetailsCount,
                TravelFlightDetailsCount = entity.TravelFlightDetailsCount,
                TravelHotelDetailsCount = entity.TravelHotelDetailsCount,
                TravelBookingRef = entity.TravelBookingRef,
                IsRecruitmentRequirementCritical = entity.IsRecruitmentRequirementCritical,
                MandatoryTrainingCount = entity.MandatoryTrainingCount,
                AllTrainingCount = entity.AllTrainingCount,
                SubStatus = entity.SubStatus,
                PlanningSearchType = entity.PlanningSearchType,
                CrewRequirementId = entity.CrewRequirementId,
                CrewRequirementStatus = entity.CrewRequirementStatus,
                IsCrewRankUpdateRequired = entity.IsCrewRankUpdateRequired,
                CompletedTaskCount = entity.CompletedTaskCount,
                TotalTaskCount = entity.TotalTaskCount,
                AssignmentNotificationId = entity.AssignmentNotificationId,
                LOIStatus = entity.LOIStatus,
                TravelId = entity.TravelId,
                BerthIdPlanned = entity.BerthIdPlanned,
                RelieverContractStatusId = entity.RelieverContractStatusId,
                CrewContractStatusId = entity.CrewContractStatusId,
                CrewCoordinatorName = entity.CrewCoordinatorName,
                RankSequenceNumber = entity.RankSequenceNumber,
                RankExperience = entity.RankExperience,
                CompanyExperience = entity.CompanyExperience,
                TPAOffice = entity.TPAOffice,
                TPAOfficeId = entity.TPAOfficeId,
                MobilisationCellDesc = entity.MobilisationCellDesc,
                MobilisationCellId = entity.MobilisationCellId,
                IsUserTPA = entity.IsUserTPA,
                IsRelieverTPA = entity.IsRelieverTPA,
                IsCrewEmpTypeTPA = entity.IsCrewEmpTypeTPA,
                IsOnboardCrewTPA = entity.IsOnboardCrewTPA,
                IsWageScaleSettingRequired = entity.IsWageScaleSettingRequired,
                WageScaleRequiredType = entity.WageScaleRequiredType,
                CrewWagesContractId = entity.CrewWagesContractId,                                                                                         
                RecruitmentIdCount = entity.RecruitmentIdCount,
                SlotNumber = entity.SlotNumber,
                AvailableFrom = entity.AvailableFrom,
                IsCancelledRequirmentRequest = entity.IsCancelledRequirmentRequest,
                IsRelieverNotRequired = entity.IsRelieverNotRequired,
                PlanningHorizonCriticalWeeks = entity.PlanningHorizonCriticalWeeks,
                CrewRequirementStatusDescription = entity.CrewRequirementStatusDescription,
                IsOfficer = entity.IsOfficer,
                IsOfficerRankCategory = entity.IsOfficerRankCategory,
                BerthAssignmentServiceId = entity.BerthAssignmentServiceId,
                BerthAssignmentId = entity.BerthAssignmentId,               
                BerthNationalityMappingList = entity.BerthNationalityMappingList != null ? entity.BerthNationalityMappingList.ToList() : null,
                NationalityType = entity.NationalityType,                
                ManningFactor = entity.ManningFactor,
                VesselExperience = entity.VesselExperience,
                SfcOfficeId = entity.SfcOfficeId,
                IsBerthDeleted = entity.IsBerthDeleted,
                IsBerthExpired = entity.IsBerthExpired,
                Reason = entity.Reason,
                VesselType = entity.VesselType,
                VesselId = entity.VesselId,
                CrewOffice = entity.CrewOffice,
                RelieverLastName = entity.RelieverLastName,
                RelieverMiddleName = entity.RelieverMiddleName,
                RelieverFirstName = entity.RelieverFirstName,
                RelieverId = entity.RelieverId,
                Notes = entity.Notes,
                RequestedEndDate = entity.RequestedEndDate,
                CrewDueRelief = entity.CrewDueRelief,
                CrewSignOn = entity.CrewSignOn,
                CrewLastName = entity.CrewLastName,
                CrewMiddleName = entity.CrewMiddleName,
                CrewFirstName = entity.CrewFirstName,
                Nationality = entity.Nationality,
                DepartmentName = entity.DepartmentName,
                SafeManning = entity.SafeManning,
                Rank = entity.Rank,
                RankId = entity.RankId,
                VesselName = entity.VesselName,
                CrewId = entity.CrewId,
                BerthTypeDescription = entity.BerthTypeDescription,
                BerthType = entity.BerthType,
                SvlId = entity.SvlId,
                PortOn =entity.PortOn,
                CrewContractDetailId = entity.CrewContractDetailId,
                PortOff = entity.PortOff,
                MovementTypeId = entity.MovementTypeId,
                RelieverContractDetailId = entity.RelieverContractDetailId,
                RelieverServiceId = entity.RelieverServiceId,
                PersonalCompanyNumber = entity.PersonalCompanyNumber,
                ServiceActiveStatusId = entity.ServiceActiveStatusId,
                ExtensionUnit = entity.ExtensionUnit,
                Extension = entity.Extension,
                RankDepartmentType = entity.RankDepartmentType,
                RankCategoryName = entity.RankCategoryName,
                RankCategoryId = entity.RankCategoryId,
                RankDepartmentName = entity.RankDepartmentName,
                RankDepartmentId = entity.RankDepartmentId,
                CrewGender = entity.CrewGender,
                IsRelieverStatusReady = entity.IsRelieverStatusReady,
                MedicalCertificateCount = entity.MedicalCertificateCount,
                SeamanBookCount = entity.SeamanBookCount,
                PassportCount = entity.PassportCount,
                LineupName = entity.LineupName,
                LineupId = entity.LineupId,
                BerthPlannedRecords = entity.BerthPlannedRecords,
                PlanningStatusId = entity.PlanningStatusId,
                ContractLengthUnits = entity.ContractLengthUnits,
                ContractDays = entity.ContractDays,
                StatusEndDate = entity.StatusEndDate,
                CrewCurrentRank = entity.CrewCurrentRank,
                CrewCurrentStatus = entity.CrewCurrentStatus,
                CrewServiceId = entity.CrewServiceId,
                SfcOffice = entity.SfcOffice,
                IsRefreshFromGanttView = entity.IsRefreshFromGanttView
            };
        }

        #region Methods

        /// <summary>
        /// Runs only when Validate returns true. UpdateSlotLOC is started but not awaited, so the
        /// command handler returns at once, and the busy indicator, notification and close follow
        /// when the task finishes.
        /// </summary>
        private void ConfigureLOC()
        {
            var validated = false;

            validated = CrewListConfigureLOC.Validate();
            if (validated) { var result = UpdateSlotLOC(); }
        }

        private bool CanConfigureLOC()
        {
            // Save needs a detail view model with unsaved changes. Before Refresh runs, or after
            // Cleanup, the field is null and Save stays disabled.
            return CrewListConfigureLOC != null && CrewListConfigureLOC.IsDirty;
        }

        private void CancelContent()
        {
            // Clears the dirty state before Close, so the view model closes with no pending
            // changes recorded.
            ClearIsDirty();            
            Close();            
        }

        private bool CanCancelContent()
        {
            return true;
        }

        /// <summary>
        /// Sends the edited entity to the crewing data service, then cancels runways for any sets
        /// the service reports as deleted. On success it notifies listeners through the messenger
        /// and closes the dialog.
        /// </summary>
        private async Task UpdateSlotLOC()
        {
            // The SvlId is read before the update and later goes into the BerthDetailsChanged
            // message as the berth id.
            string berthId = null;
            if (CrewListConfigureLOC != null)
            {
                berthId = CrewListConfigureLOC.SvlId;
            }
            UpdateCrewServiceDetailResponse response = null;
            // Releases any previous cancellation token before creating a new one. The new token is
            // passed to both service calls.
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.CreateCurrentCancelationToken();

            AddIsBusy();

            // Marks the change source as TBA on the detail before its entity is sent.
            CrewListConfigureLOC.ServiceDetailChangedSource = CrewServiceDetailsChangedSource.TBA;

            try
            {
                if (CrewListConfigureLOC != null)
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewServiceDetail(CrewListConfigureLOC.Entity, token);

                    // CancelRunway is called only when the response carries at least one deleted
                    // set id.
                    if (response != null && response.DeletedSetIds != null && response.DeletedSetIds.Any())
                    {
                        await VMService.DataService.CrewNotificationService.CancelRunway(response.DeletedSetIds, token);
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Sits in finally so every AddIsBusy is matched by a RemoveIsBusy, even when the
                // call is cancelled or throws.
                RemoveIsBusy();
            }

            // Cancellation is swallowed above, so the outcome depends on response. A cancellation
            // during UpdateCrewServiceDetail leaves response null, so nothing is sent and the
            // dialog stays open. A cancellation during CancelRunway keeps the update response, so
            // a successful update still notifies and closes.
            if (response != null && response.IsSuccessful)
            {

                // Edits that came from the Gantt view send the detail view model itself under its
                // own message token, and skip the berth-changed message.
                if (CrewListConfigureLOC != null && CrewListConfigureLOC.Entity != null && CrewListConfigureLOC.Entity.IsRefreshFromGanttView)
                {

                    Messenger.Default.Send(CrewListConfigureLOC, "TBABerthDetailsUpdatedFromGanttView");
                }
                else
                {
                    // Uses the parent navigation context's ID when there is one, otherwise this
                    // context's ID, or null when there is no navigation context.
                    string messageContextId = this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null ? this.NavigationContext.ParentNavigationContext.ID : this.NavigationContext?.ID;

                    // Receivers of "TBABerthDetailsUpdated" get the SvlId captured before the save
                    // together with the chosen context id.
                    Messenger.Default.Send(new BerthDetailsChanged(berthId, messageContextId), "TBABerthDetailsUpdated");
                }

                // Closing happens only after a successful response. Otherwise the dialog stays
                // open with its edits.
                CloseAfterSave();
            }
        }



        #endregion

        #region IDisposable

        /// <summary>
        /// Drops the lazily created commands so they would be created again on next access. It
        /// cleans up and clears the detail view model before handing over to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _cancelCommand = null;              

            if (_crewListConfigureLOC != null)
            {
                _crewListConfigureLOC.Cleanup();
                _crewListConfigureLOC = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
