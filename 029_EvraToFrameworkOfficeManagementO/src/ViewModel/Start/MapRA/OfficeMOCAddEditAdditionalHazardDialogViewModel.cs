/*
 * Drives a dialog that adds a new additional hazard or edits an existing one for an office change
 * request. Refresh reads the navigation parameter and builds a HazardsDetailViewModel as the
 * editable form, either blank or mapped from the passed hazard. It then subscribes to the form's
 * changes, which mark the dialog dirty and re-evaluate Save and the control-measure rule. Save
 * validates the form and stamps the date and reporting user. It then either sends the form by
 * messenger and closes, or in edit mode copies it into an OfficeMOCHazardDetailViewModel and saves
 * it through the office change service.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.MapRA
{
#pragma warning disable CS1591
    /// <summary>
    /// Dialog for adding or editing an additional hazard on an office change request. Outside edit mode it
    /// hands the hazard back by message; in edit mode it saves it through the change request
    /// service.
    /// </summary>
    public class OfficeMOCAddEditAdditionalHazardDialogViewModel : BaseNavigationViewModel
    {
        #region Observable Properties Declaration

        /// <summary>
        /// Taken from the refresh parameter; decides in Save whether the hazard is sent back by
        /// message or written through the service.
        /// </summary>
        private bool _isInEditMode;

        /// <summary>
        /// Built by SetAdditionalHazard only on the edit-mode save path and null until then, so it
        /// is the request payload rather than the form the user edits.
        /// </summary>
        private OfficeMOCHazardDetailViewModel _additionalHazard;
        public OfficeMOCHazardDetailViewModel AdditionalHazard
        {
            get => _additionalHazard;
            set => Set(() => AdditionalHazard, ref _additionalHazard, value);
        }

        /// <summary>
        /// The form the user edits. It is replaced on every Refresh, which is why the event
        /// handlers are attached after GetHazardData runs and detached in Cleanup.
        /// </summary>
        private HazardsDetailViewModel _sharedObject;
        public HazardsDetailViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        private string _saveButtonLabel;
        public string SaveButtonLabel
        {
            get => _saveButtonLabel;
            set => Set(() => SaveButtonLabel, ref _saveButtonLabel, value);
        }


        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created lazily on first access. CanSave ties its enabled state to the navigation
            // context's dirty flag, so it stays disabled until the form raises a property change.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveCommandExecution, CanSave)); }
        }

        #endregion Observable Properties Declaration
        #region Private Properties Declaration
        /// <summary>
        /// Kept after Refresh because AddEditHazard reads its status when saving.
        /// </summary>
        private OfficeManagementOfChangeParameter _refreshParameter = null;
        private string _vesselId = null;
        /// <summary>
        /// Hazard passed in through the parameter's SharedObject. Null means add and non-null means
        /// edit; this choice drives the titles, the messenger token and the success text.
        /// </summary>
        private OfficeMOCHazardDetailViewModel _hazardEntity = null;
        /// <summary>
        /// Change request id written onto the saved entity as ModId.
        /// </summary>
        private string _mocId = null;
        #endregion
        public OfficeMOCAddEditAdditionalHazardDialogViewModel() : base(string.Empty, string.Empty, null)
        {
        }

        protected override void Refresh(object parameter)
        {
            // A parameter of another type leaves the fields from any earlier call unchanged, and
            // execution still falls through to GetHazardData with whatever _hazardEntity holds.
            _refreshParameter = parameter as OfficeManagementOfChangeParameter;
            if (_refreshParameter != null)
            {
                _hazardEntity = _refreshParameter.SharedObject as OfficeMOCHazardDetailViewModel;
                _mocId = _refreshParameter.ModId;
                // SelectedVessel is read without a null check, so callers must supply a vessel
                // whenever they pass a parameter.
                _vesselId = _refreshParameter.SelectedVessel.Identifier;
                _isInEditMode = _refreshParameter.IsInEditMode;
                // Only the title and description differ between add and edit; the button reads
                // Save in both cases.
                if (_hazardEntity == null)
                {
                    Title = "Add Hazard";
                    Description = "Add Hazard";
                    SaveButtonLabel = "Save";
                }
                else
                {
                    Title = "Edit Hazard";
                    Description = "Edit Hazard";
                    SaveButtonLabel = "Save";
                }
            }
            GetHazardData(_hazardEntity);
            // Subscribed after GetHazardData because that call replaces SharedObject. Both
            // handlers end up in RaiseCommandChanges, and Cleanup removes them.
            SharedObject.PropertyChanged += SharedObject_PropertyChanged;
            SharedObject.ExternalRaiseCommand += RaiseCommandChanges;
            base.Refresh(parameter);
        }

        /// <summary>
        /// Keeps control measures optional whenever at least one operational manual or safety card
        /// is ticked, and mandatory otherwise. For example, ticking one safety card clears
        /// IsControlMeasureMandatory and removes the HazardControls rule; unticking it re-adds the
        /// rule. The checks on the HazardControls key stop the rule being added or removed twice
        /// when this runs repeatedly from property changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (SharedObject != null && ((SharedObject.OperationalManualsList != null && SharedObject.OperationalManualsList.Any(x => x.IsOperationalManualChecked)) || (SharedObject.SafetyCardsList != null && SharedObject.SafetyCardsList.Any(x => x.IsSafetyCardsChecked))))
            {
                SharedObject.IsControlMeasureMandatory = false;
                if (SharedObject.ValidationRules != null && SharedObject.ValidationRules.Any(x => x.Key.Equals("HazardControls")))
                {
                    SharedObject.RemoveValidation();
                }
            }
            else
            {
                // If ValidationRules is null nothing is added, so the mandatory flag is only
                // turned on when a rule list exists.
                if (SharedObject != null && SharedObject.ValidationRules != null && !SharedObject.ValidationRules.Any(x => x.Key.Equals("HazardControls")))
                {
                    SharedObject.IsControlMeasureMandatory = true;
                    SharedObject.AddValidation();
                }
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Uses a blank HazardsDetail in add mode or one mapped from the selected hazard in edit
        /// mode; either way the form is created with its flag argument false.
        /// </summary>
        private void GetHazardData(OfficeMOCHazardDetailViewModel selectedHazard)
        {
            if (selectedHazard == null)
            {
                SharedObject = new HazardsDetailViewModel(new Contracts.Custom.Risk_Assessment.HazardsDetail(), NavigationContext, false);
            }
            else
            {
                if (selectedHazard != null)
                {
                    var selectedMohHazardDetail = MapHazardDetailEntity(selectedHazard);
                    SharedObject = new HazardsDetailViewModel(selectedMohHazardDetail, NavigationContext, false);

                }
            }
        }

        /// <summary>
        /// Every change on the form, including flags set by RaiseCommandChanges itself, marks the
        /// dialog dirty and re-evaluates Save.
        /// </summary>
        private void SharedObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            AddIsDirty();
            RaiseCommandChanges();
        }


        /// <summary>
        /// Copies the hazard's current likelihood and severity into both the current and the
        /// initial fields, so an edited hazard starts with initial values equal to its present
        /// ones. ReportedDate is copied only when it has a value; otherwise the new entity keeps
        /// its own default.
        /// </summary>
        private Contracts.Custom.Risk_Assessment.HazardsDetail MapHazardDetailEntity(OfficeMOCHazardDetailViewModel selectedHazard)
        {
            var entity = new Contracts.Custom.Risk_Assessment.HazardsDetail();
            entity.HazardActiveStatus = true;
            entity.HazardConsequences = selectedHazard.Consequences;
            entity.HazardControls = selectedHazard.ControlMeasures;
            entity.HazardDescription = selectedHazard.Description;
            entity.HazardLikelihoodDescription = selectedHazard.LikelihoodDescription;
            entity.HazardLikelihoodId = selectedHazard.LikelihoodId;
            entity.HazardInitialLikelihoodId = selectedHazard.LikelihoodId;
            entity.HazardInitialSeverityId = selectedHazard.SeverityId;
            entity.InitialRiskCount = selectedHazard.RiskCount;
            entity.HazardNo = selectedHazard.HazardNumber;
            entity.HazardRiskFactor = selectedHazard.RiskFactorDescription;
            entity.InitialHazardRiskFactor = selectedHazard.InitialRiskFactorDescription;
            entity.HazardseverityDescription = selectedHazard.SeverityDescription;
            entity.HazardSeverityId = selectedHazard.SeverityId;
            if (selectedHazard.ReportedDate.HasValue)
            {
                entity.ReportedDate = selectedHazard.ReportedDate.Value;
            }
            entity.RiskAssessmentHazardId = selectedHazard.RghId;
            entity.RiskAssessmentVesselId = selectedHazard.RghId;
            entity.RiskCount = selectedHazard.RiskCount;
            return entity;
        }

        private bool CanSave()
        {
            // Save is enabled only when a navigation context exists and reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void SaveCommandExecution()
        {
            // The returned task is not awaited, so the command returns while validation, the user
            // lookup and the save continue asynchronously.
            var t = SaveHazardDetails();
        }

        /// <summary>
        /// Runs the form's Validate first, then separately requires the likelihood and severity ids
        /// and descriptions to be non-blank before saving. When Validate fails, the blank-field
        /// warning is shown only if one of those four values is missing.
        /// </summary>
        async Task SaveHazardDetails()
        {
            if (SharedObject != null)
            {
                if (SharedObject.Validate())
                {
                    if (!string.IsNullOrWhiteSpace(SharedObject.HazardLikelihoodId) && !string.IsNullOrWhiteSpace(SharedObject.HazardLikelihoodDescription) && !string.IsNullOrWhiteSpace(SharedObject.HazardSeverityId) && !string.IsNullOrWhiteSpace(SharedObject.HazardseverityDescription))
                    {
                        // The reported date is stamped with today's date on every save,
                        // overwriting any value mapped from an existing hazard.
                        SharedObject.ReportedDate = DateTime.Today;
                        // Only new hazards are forced active and visible; edited hazards keep
                        // their current flags.
                        if (_hazardEntity == null)
                        {
                            SharedObject.HazardActiveStatus = true;
                            SharedObject.IsHazardVisible = true;
                        }
                        ReleaseCurrentCancelationToken();
                        var token = GetCurrentCancellationToken();
                        EvraTo.DataServices.Shared.Contracts.Common.User _reportedBy = null;
                        AddIsBusy();
                        try
                        {
                            // If the lookup is cancelled, _reportedBy stays null and ReportedBy
                            // keeps its previous value; the busy counter is released in finally
                            // either way.
                            _reportedBy = await VMService.UserSessionData.GetCurrentUser();

                        }
                        catch (OperationCanceledException)
                        {

                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (_reportedBy != null && !string.IsNullOrWhiteSpace(_reportedBy.UserDisplayName))
                        {
                            SharedObject.ReportedBy = _reportedBy.UserDisplayName;
                        }
                        var t = Save();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.WARN, "Likelihood, severity, risk factor cannot be blank.");
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(SharedObject.HazardLikelihoodId) || string.IsNullOrWhiteSpace(SharedObject.HazardLikelihoodDescription) || string.IsNullOrWhiteSpace(SharedObject.HazardSeverityId) || string.IsNullOrWhiteSpace(SharedObject.HazardseverityDescription))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.WARN, "Likelihood, severity, risk factor cannot be blank.");
                    }
                }
            }
        }

        /// <summary>
        /// Stamps the vessel id on the form's entity and then branches on edit mode. Outside edit
        /// mode nothing is persisted here. The form goes out by messenger with a token that tells
        /// the receiver whether it was an add or an edit, the dirty flags on both the dialog and
        /// the context are cleared, and the dialog closes. In edit mode saving is handed to
        /// AddEditHazard.
        /// </summary>
        async Task Save()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                SharedObject.Entity.VesselId = _vesselId;
            }
            if (!_isInEditMode)
            {
                if (_hazardEntity == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.INFO, "Hazard added successfully");
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<HazardsDetailViewModel>(SharedObject, "MOCHazardAdded");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.INFO, "Hazard edited successfully");
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<HazardsDetailViewModel>(SharedObject, "MOCHazardEdited");
                }
                ClearIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                Close();

            }
            else
            {
                var t = AddEditHazard();
            }
        }

        /// <summary>
        /// Builds the request from the form, attaches the change request id and the existing
        /// hazard's MohId (null for a new hazard), sets the status and calls the office change
        /// service. The dialog closes only when the response reports success and carries a
        /// RecordsAffected value; otherwise it stays open with its dirty state intact.
        /// </summary>
        async Task AddEditHazard()
        {
            SetAdditionalHazard();
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            var hazardResponse = new DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.OfficeManagementOfChange.OfficeMOCHazardDetail>();
            AdditionalHazard.Entity.ModId = _mocId;
            AdditionalHazard.MohId = _hazardEntity?.MohId;
            AddIsBusy();
            // StatusId is left null unless the change request is Closed, in which case the Closed
            // key is sent.
            if (_refreshParameter.status != MOCStatus.Closed)
            {
                AdditionalHazard.Entity.StatusId = null;
            }
            else if (_refreshParameter.status == MOCStatus.Closed)
            {
                AdditionalHazard.Entity.StatusId = EnumsHelper.GetKeyValue(MOCStatus.Closed);
            }
            try
            {
                // On cancellation hazardResponse keeps the empty response created above, and the
                // success check below decides what follows.
                hazardResponse = await VMService.DataService.OfficeMOCServiceCoreAPI.AddEditOfficeMocAdditionalHazard(AdditionalHazard.Entity, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (hazardResponse.OperationSuccess && hazardResponse.RecordsAffected.HasValue)
            {
                ClearIsDirty();
                if (_hazardEntity == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.INFO, "Hazard added successfully");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.INFO, "Hazard edited successfully");

                }
                Close();
                // Both add and edit announce with a bool on the MOCHazardAdded token. MvvmLight
                // matches on message type as well as token, so this reaches different recipients
                // from the HazardsDetailViewModel sent on the same token in Save.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "MOCHazardAdded");
            }
        }
        /// <summary>
        /// Reads SelectedLikelihood, SelectedSeverity and SelectedRiskFactor directly, so each must
        /// be set on the form. The current and initial fields receive the same values, and ParentId
        /// is fixed to the AdditionalHazard marker.
        /// </summary>
        private void SetAdditionalHazard()
        {
            AdditionalHazard = new OfficeMOCHazardDetailViewModel(NavigationContext, false)
            {
                HazardActive = true,
                ReportedDate = SharedObject.ReportedDate,
                Description = SharedObject.HazardDescription,
                Consequences = SharedObject.HazardConsequences,
                ControlMeasures = SharedObject.HazardControls,
                LikelihoodDescription = SharedObject.SelectedLikelihood.LikelihoodDescription,
                InitialLikelihoodDescription = SharedObject.SelectedLikelihood.LikelihoodDescription,
                SeverityDescription = SharedObject.SelectedSeverity.SeverityDescription,
                InitialSeverityDescription = SharedObject.SelectedSeverity.SeverityDescription,
                LikelihoodId = SharedObject.SelectedLikelihood.LikelihoodId,
                InitialLikelihoodId = SharedObject.SelectedLikelihood.LikelihoodId,
                SeverityId = SharedObject.SelectedSeverity.SeverityId,
                InitialSeverityId = SharedObject.SelectedSeverity.SeverityId,
                RiskFactorDescription = SharedObject.SelectedRiskFactor.RiskFactorDescription,
                InitialRiskFactorDescription = SharedObject.SelectedRiskFactor.RiskFactorDescription,
                IsAdditionalHazard = true,
                ParentId = "AdditionalHazard"
            };
            if (_hazardEntity != null)
            {
                AdditionalHazard.MohId = _hazardEntity.MohId;
            }
        }
        /// <summary>
        /// Detaches the handlers before cleaning up SharedObject so the form no longer calls back
        /// into this dialog. It then releases the remaining references and runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (SharedObject != null)
            {
                SharedObject.PropertyChanged -= SharedObject_PropertyChanged;
                SharedObject.ExternalRaiseCommand -= RaiseCommandChanges;
                SharedObject.Cleanup();
                SharedObject = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_hazardEntity != null)
            {
                _hazardEntity = null;
            }
            if (AdditionalHazard != null)
            {
                AdditionalHazard.Cleanup();
                AdditionalHazard = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter = null;
            }
            base.Cleanup();
        }
    }
#pragma warning restore CS1591
}
