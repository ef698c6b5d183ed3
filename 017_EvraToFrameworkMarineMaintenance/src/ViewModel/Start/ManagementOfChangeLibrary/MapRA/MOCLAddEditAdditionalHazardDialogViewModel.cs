/*
 * Drives a dialog for adding or editing an additional hazard in the management-of-change library.
 * Refresh reads a ManagementOfChangeLibraryParameter, copies any selected library hazard into a
 * MOCHazardDetailViewModel, maps that into a HazardsDetail and wraps it in the
 * HazardsDetailViewModel exposed as SharedObject. Edits to SharedObject mark this view model dirty
 * and re-run RaiseCommandChanges, which re-evaluates SaveCommand and turns the control-measures
 * validation on or off depending on whether any operational manual or safety card is checked.
 * Saving validates, stamps the reported date and current user, then broadcasts SharedObject
 * through the default MVVM Light messenger under an added or edited token and closes the dialog.
 * Cleanup detaches the handlers Refresh attached and drops the shared state.
 */
#region Namespaces

using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

#endregion Namespaces

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapRA
{
    /// <summary>
    /// Add Edit Addition Hazard Dialog View Model
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class MOCLAddEditAdditionalHazardDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Copied from the refresh parameter in Refresh; when it is true, Save neither sends a
        /// message nor closes the dialog.
        /// </summary>
        private bool _isInEditMode;
        /// <summary>
        /// Backing field for SharedObject; GetHazardData replaces it with a new instance on every
        /// Refresh.
        /// </summary>
        private HazardsDetailViewModel _sharedObject;
        private string _saveButtonLabel;
        /// <summary>
        /// Created on first access by SaveCommand and set to null in Cleanup, so a later access
        /// builds a new command.
        /// </summary>
        private RelayCommand _saveCommand;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the shared object.
        /// </summary>
        /// <value>
        /// The shared object.
        /// </value>
        public HazardsDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            // Set raises PropertyChanged only when the reference actually changes; the form's
            // event handlers are attached to the instance in Refresh, not in this setter.
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// Gets or sets the save button label.
        /// </summary>
        /// <value>
        /// The save button label.
        /// </value>
        public string SaveButtonLabel
        {
            get { return _saveButtonLabel; }
            set { Set(() => SaveButtonLabel, ref _saveButtonLabel, value); }
        }

        /// <summary>
        /// Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            // CanSave backs the command's CanExecute, and the button state is re-queried only when
            // RaiseCommandChanges calls RaiseCanExecuteChanged.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveCommandExecution, CanSave)); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MOCLAddEditAdditionalHazardDialogViewModel"/> class.
        /// </summary>
        public MOCLAddEditAdditionalHazardDialogViewModel() : base("", "", null)
        {
            // Design-time branch only: fills the dialog with sample text, selections and a six-row
            // risk matrix for previewing in a designer; at run time the constructor leaves
            // SharedObject null until Refresh runs.
            if (IsInDesignMode)
            {
                SaveButtonLabel = "Save";

                SharedObject = new HazardsDetailViewModel(new HazardsDetail()
                {
                    HazardDescription = "Test description.",
                    HazardConsequences = "Test consequences.",
                    HazardControls = "Test controls."
                }, NavigationContext.DesignContext());
                // The sample selections line up with the matrix below, where the Severe cell of
                // the Very Unlikely row is the one flagged IsSelected.
                SharedObject.SelectedLikelihood = new RiskTypeViewModel() { LikelihoodDescription = "1. Very Unlikely" };
                SharedObject.SelectedSeverity = new RiskTypeViewModel() { SeverityDescription = "3. Severe" };
                SharedObject.RiskFactorColor = Common.Model.KPI.Amber;
                SharedObject.SelectedRiskFactor = new RiskTypeViewModel() { RiskFactorDescription = "1. Very low" };
                // Each row is one likelihood level and each property one severity column from
                // Minor to Disaster; only ShortCode, plus IsSelected on one cell, is set.
                SharedObject.RiskMatrix = new SpecialisedObservableCollection<RiskTypeDetailMatrixViewModel>()
                {
                    new RiskTypeDetailMatrixViewModel()
                    {
                        LikelihoodDescription = "Very Unlikely",
                        Minor = new RiskTypeViewModel() { ShortCode = "V.L" },
                        Moderate = new RiskTypeViewModel() { ShortCode = "V.L" },
                        Severe = new RiskTypeViewModel() { ShortCode = "L", IsSelected = true },
                        Major = new RiskTypeViewModel() { ShortCode = "L" },
                        Critical = new RiskTypeViewModel() { ShortCode = "L" },
                        Disaster = new RiskTypeViewModel() { ShortCode = "M" }
                    },
                    new RiskTypeDetailMatrixViewModel()
                    {
                        LikelihoodDescription = "Unlikely",
                        Minor = new RiskTypeViewModel() { ShortCode = "V.L" },
                        Moderate = new RiskTypeViewModel() { ShortCode = "L" },
                        Severe = new RiskTypeViewModel() { ShortCode = "M" },
                        Major = new RiskTypeViewModel() { ShortCode = "M" },
                        Critical = new RiskTypeViewModel() { ShortCode = "M" },
                        Disaster = new RiskTypeViewModel() { ShortCode = "M" }
                    },
                    new RiskTypeDetailMatrixViewModel()
                    {
                        LikelihoodDescription = "Remote",
                        Minor = new RiskTypeViewModel() { ShortCode = "L" },
                        Moderate = new RiskTypeViewModel() { ShortCode = "M" },
                        Severe = new RiskTypeViewModel() { ShortCode = "M" },
                        Major = new RiskTypeViewModel() { ShortCode = "S" },
                        Critical = new RiskTypeViewModel() { ShortCode = "S" },
                        Disaster = new RiskTypeViewModel() { ShortCode = "S" }
                    },
                    new RiskTypeDetailMatrixViewModel()
                    {
                        LikelihoodDescription = "Occasional",
                        Minor = new RiskTypeViewModel() { ShortCode = "L" },
                        Moderate = new RiskTypeViewModel() { ShortCode = "M" },
                        Severe = new RiskTypeViewModel() { ShortCode = "S" },
                        Major = new RiskTypeViewModel() { ShortCode = "S" },
                        Critical = new RiskTypeViewModel() { ShortCode = "H" },
                        Disaster = new RiskTypeViewModel() { ShortCode = "H" }
                    },
                    new RiskTypeDetailMatrixViewModel()
                    {
                        LikelihoodDescription = "Likely",
                        Minor = new RiskTypeViewModel() { ShortCode = "L" },
                        Moderate = new RiskTypeViewModel() { ShortCode = "M" },
                        Severe = new RiskTypeViewModel() { ShortCode = "S" },
                        Major = new RiskTypeViewModel() { ShortCode = "H" },
                        Critical = new RiskTypeViewModel() { ShortCode = "H" },
                        Disaster = new RiskTypeViewModel() { ShortCode = "V.H" }
                    },
                    new RiskTypeDetailMatrixViewModel()
                    {
                        LikelihoodDescription = "Highly Likely",
                        Minor = new RiskTypeViewModel() { ShortCode = "M" },
                        Moderate = new RiskTypeViewModel() { ShortCode = "M" },
                        Severe = new RiskTypeViewModel() { ShortCode = "S" },
                        Major = new RiskTypeViewModel() { ShortCode = "H" },
                        Critical = new RiskTypeViewModel() { ShortCode = "V.H" },
                        Disaster = new RiskTypeViewModel() { ShortCode = "V.H" }
                    },
                };
            }
        }

        #endregion

        /// <summary>
        /// refresh Parameter
        /// </summary>
        private ManagementOfChangeLibraryParameter _refreshParameter = null;

        /// <summary>
        /// vessel Id
        /// </summary>
        private string _vesselId = null;

        /// <summary>
        /// selected hazard entity
        /// </summary>
        private MOCHazardDetailViewModel _hazardEntity = null;

        #region Methods

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter">parameter</param>
        protected override void Refresh(object parameter)
        {
            // A null parameter or one of another type sets _refreshParameter to null, skips the
            // mode and title setup, and still rebuilds SharedObject below from whatever
            // _hazardEntity already holds.
            this._refreshParameter = parameter as ManagementOfChangeLibraryParameter;
            if (this._refreshParameter != null)
            {
                // If hazard entity is not null, that mean this is to edit.
                if (this._refreshParameter.SharedObject != null)
                {
                    // The library hazard's fields are copied one by one into a new
                    // MOCHazardDetail, so edits in the dialog act on that new object and not on
                    // the parameter's object.
                    Common.Module.ViewModel.ManagementOfChangeLibrary.MOCLibraryHazardDetailResponseViewModel selectedMocLibraryHazardDetail
                        = this._refreshParameter.SharedObject as Common.Module.ViewModel.ManagementOfChangeLibrary.MOCLibraryHazardDetailResponseViewModel;

                    this._hazardEntity = new MOCHazardDetailViewModel(
                        new MOCHazardDetail
                        {
                            MohId = selectedMocLibraryHazardDetail.MohId,
                            ModId = selectedMocLibraryHazardDetail.ModId,
                            MrkId = selectedMocLibraryHazardDetail.MrkId,
                            RahId = selectedMocLibraryHazardDetail.RahId,
                            RavId = selectedMocLibraryHazardDetail.RavId,
                            RagId = selectedMocLibraryHazardDetail.RagId,
                            RghId = selectedMocLibraryHazardDetail.RghId,
                            HazardNumber = selectedMocLibraryHazardDetail.HazardNumber,
                            Description = selectedMocLibraryHazardDetail.Description,
                            Consequences = selectedMocLibraryHazardDetail.Consequences,
                            ControlMeasures = selectedMocLibraryHazardDetail.ControlMeasures,
                            HazardActive = selectedMocLibraryHazardDetail.HazardActive,
                            LikelihoodId = selectedMocLibraryHazardDetail.LikelihoodId,
                            SeverityId = selectedMocLibraryHazardDetail.SeverityId,
                            LikelihoodDescription = selectedMocLibraryHazardDetail.LikelihoodDescription,
                            SeverityDescription = selectedMocLibraryHazardDetail.SeverityDescription,
                            RiskFactorDescription = selectedMocLibraryHazardDetail.RiskFactorDescription,
                            RiskCount = selectedMocLibraryHazardDetail.RiskCount,
                            IsAdditionalHazard = selectedMocLibraryHazardDetail.IsAdditionalHazard,
                            ReportedDate = selectedMocLibraryHazardDetail.ReportedDate,
                            InitialLikelihoodId = selectedMocLibraryHazardDetail.InitialLikelihoodId,
                            InitialSeverityId = selectedMocLibraryHazardDetail.InitialSeverityId,
                            InitialLikelihoodDescription = selectedMocLibraryHazardDetail.InitialLikelihoodDescription,
                            InitialSeverityDescription = selectedMocLibraryHazardDetail.InitialSeverityDescription,
                            InitialRiskFactorDescription = selectedMocLibraryHazardDetail.InitialRiskFactorDescription,
                            IsDeleted = selectedMocLibraryHazardDetail.IsDeleted,
                            InitialRiskCount = selectedMocLibraryHazardDetail.InitialRiskCount,
                            SeverityDefinition = selectedMocLibraryHazardDetail.SeverityDefinition,
                            LikelihoodDefinition = selectedMocLibraryHazardDetail.LikelihoodDefinition,
                            RiskFactorDefinition = selectedMocLibraryHazardDetail.RiskFactorDefinition,
                            StatusId = selectedMocLibraryHazardDetail.StatusId
                        }, this.NavigationContext);
                }
                else
                {
                    // A null entity is what puts the dialog in add mode: the titles here, the
                    // active and visible flags in SaveHazardDetails and the message token in Save
                    // all test _hazardEntity for null.
                    this._hazardEntity = null;
                }

                // Kept apart from _hazardEntity: a non-null hazard selects the edit titles, while
                // this flag decides whether Save publishes and closes.
                this._isInEditMode = this._refreshParameter.IsInEditMode;

                // Both branches set the same Save label; only Title and Description differ between
                // add and edit.
                if (this._hazardEntity == null)
                {
                    this.Title = "Add Hazard";
                    this.Description = "Add Hazard";
                    SaveButtonLabel = "Save";
                }
                else
                {
                    this.Title = "Edit Hazard";
                    this.Description = "Edit Hazard";
                    SaveButtonLabel = "Save";
                }
            }
            // Runs even when no valid parameter was given, and GetHazardData assigns SharedObject
            // in both of its branches, so the subscriptions that follow always have an object to
            // attach to.
            this.GetHazardData(this._hazardEntity);
            // These two subscriptions connect edits in the hazard form to dirty tracking and to
            // RaiseCommandChanges; Cleanup detaches both from the current SharedObject.
            SharedObject.PropertyChanged += SharedObject_PropertyChanged;
            SharedObject.ExternalRaiseCommand += this.RaiseCommandChanges;

            // The base Refresh runs last, after SharedObject, the mode and the titles are in
            // place.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Raise each command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The SaveCommand getter builds the command on demand, so this line also creates it if
            // it does not exist yet.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            //remove validation if any one operational manual or safety cards is selected and control measure is empty.
            if (SharedObject != null && ((SharedObject.OperationalManualsList != null &&
                                        SharedObject.OperationalManualsList.Any(x => x.IsOperationalManualChecked)) ||
                                        (SharedObject.SafetyCardsList != null &&
                                        SharedObject.SafetyCardsList.Any(x => x.IsSafetyCardsChecked))))
            {
                // With at least one manual or card checked, the control-measures field becomes
                // optional, and the rule keyed HazardControls is removed only when it is present,
                // so repeated calls do nothing extra.
                SharedObject.IsControlMeasureMandatory = false;
                if (SharedObject.ValidationRules != null &&
                    SharedObject.ValidationRules.Any(x => x.Key.Equals("HazardControls")))
                {
                    SharedObject.RemoveValidation();
                }
            }
            //Add validation if none of operational manual is selected
            else
            {
                if (SharedObject != null && SharedObject.ValidationRules != null)
                {
                    // The existence check keeps the rule from being added twice. For example,
                    // unchecking the last checked safety card while no manual is checked lands
                    // here and re-adds the rule once. When ValidationRules is null, no rule is
                    // added and the mandatory flag is left unchanged.
                    if (!SharedObject.ValidationRules.Any(x => x.Key.Equals("HazardControls")))
                    {
                        SharedObject.IsControlMeasureMandatory = true;
                        SharedObject.AddValidation();
                    }
                }
            }

            // The base implementation runs after this view model's own command and validation
            // updates.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Builds a new HazardsDetailViewModel on each call, over an empty HazardsDetail in add
        /// mode or one mapped from the selected hazard in edit mode, and both share this dialog's
        /// NavigationContext.
        /// </summary>
        private void GetHazardData(MOCHazardDetailViewModel selectedHazard)
        {
            if (selectedHazard == null)
            {
                SharedObject = new HazardsDetailViewModel(new HazardsDetail(),
                    this.NavigationContext);
            }
            else
            {
                if (selectedHazard != null)
                {
                    var selectedHazardEntity = MapHazardDetailEntity(selectedHazard);

                    SharedObject = new HazardsDetailViewModel(selectedHazardEntity,
                        this.NavigationContext);
                }
            }
        }

        /// <summary>
        /// Marks the view model dirty and refreshes the commands when the shared object changes
        /// </summary>
        /// <param name="sender">Property changed</param>
        /// <param name="eventOccurred">Object Changed event</param>
        private void SharedObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            // Every property change on SharedObject marks this view model dirty;
            // RaiseCommandChanges then re-queries CanSave, which reads NavigationContext.IsDirty.
            this.AddIsDirty();
            this.RaiseCommandChanges();
        }

        private HazardsDetail MapHazardDetailEntity(MOCHazardDetailViewModel selectedHazard)
        {
            // HazardActiveStatus is set to true whatever the source's HazardActive value is. The
            // initial likelihood and severity ids come from the current ids, and InitialRiskCount
            // and RiskCount both take the source's RiskCount, so the mapped entity starts with
            // equal initial and current ids and counts.
            HazardsDetail hazardsDetailEntity = new HazardsDetail();
            hazardsDetailEntity.HazardActiveStatus = true;
            hazardsDetailEntity.HazardConsequences = selectedHazard.Consequences;
            hazardsDetailEntity.HazardControls = selectedHazard.ControlMeasures;
            hazardsDetailEntity.HazardDescription = selectedHazard.Description;
            hazardsDetailEntity.HazardLikelihoodDescription = selectedHazard.LikelihoodDescription;
            hazardsDetailEntity.HazardLikelihoodId = selectedHazard.LikelihoodId;
            hazardsDetailEntity.HazardInitialLikelihoodId = selectedHazard.LikelihoodId;
            hazardsDetailEntity.HazardInitialSeverityId = selectedHazard.SeverityId;
            hazardsDetailEntity.InitialRiskCount = selectedHazard.RiskCount;
            hazardsDetailEntity.HazardNo = selectedHazard.HazardNumber;
            hazardsDetailEntity.HazardRiskFactor = selectedHazard.RiskFactorDescription;
            hazardsDetailEntity.InitialHazardRiskFactor = selectedHazard.InitialRiskFactorDescription;
            hazardsDetailEntity.HazardseverityDescription = selectedHazard.SeverityDescription;
            hazardsDetailEntity.HazardSeverityId = selectedHazard.SeverityId;
            // A null ReportedDate leaves the date that new HazardsDetail already holds.
            if (selectedHazard.ReportedDate.HasValue)
            {
                hazardsDetailEntity.ReportedDate = selectedHazard.ReportedDate.Value;
            }
            hazardsDetailEntity.RiskAssessmentHazardId = selectedHazard.RghId;
            hazardsDetailEntity.RiskAssessmentVesselId = selectedHazard.RghId;
            hazardsDetailEntity.RiskCount = selectedHazard.RiskCount;

            return hazardsDetailEntity;
        }

        /// <summary>
        /// can Save
        /// </summary>
        /// <returns>returns the is dirty value</returns>
        private bool CanSave()
        {
            // False whenever there is no navigation context; otherwise Save is enabled exactly
            // while the context reports IsDirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save Command Execution
        /// </summary>
        private void SaveCommandExecution()
        {
            // The returned task is not awaited, so the command returns at the first await inside
            // SaveHazardDetails, and any exception thrown after that point stays on the task.
            var task = this.SaveHazardDetails();
        }

        /// <summary>
        /// Save Hazard details
        /// </summary>
        /// <returns>Task</returns>
        private async Task SaveHazardDetails()
        {
            // Two checks run in order: Validate first, then the four likelihood and severity
            // fields, which must all be non-blank, where a string of only spaces also counts as
            // blank. When Validate fails, the same warning is still shown if those fields are
            // blank, so the user sees it whichever check trips.
            if (SharedObject != null && SharedObject.Validate())
            {
                if (string.IsNullOrWhiteSpace(SharedObject.HazardLikelihoodId) ||
                   string.IsNullOrWhiteSpace(SharedObject.HazardLikelihoodDescription) ||
                   string.IsNullOrWhiteSpace(SharedObject.HazardSeverityId) ||
                   string.IsNullOrWhiteSpace(SharedObject.HazardseverityDescription))
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning,
                        "Likelihood, severity, risk factor cannot be blank.");
                }
                else
                {
                    // Every successful save restamps ReportedDate with today's local date at
                    // midnight, in edit mode as well as add mode.
                    SharedObject.ReportedDate = DateTime.Today;
                    // Only a new hazard is forced active and visible; an edited hazard keeps the
                    // values mapped from its source.
                    if (this._hazardEntity == null)
                    {
                        SharedObject.HazardActiveStatus = true;
                        SharedObject.IsHazardVisible = true;
                    }

                    this.ReleaseCurrentCancelationToken();
                    var token = this.GetCurrentCancellationToken();

                    DataServices.Shared.Contracts.Common.User _reportedBy = null;
                    // The busy indicator covers only the user lookup, and the finally block clears
                    // it whether the lookup succeeds, is cancelled or throws.
                    this.AddIsBusy();

                    // Only OperationCanceledException is caught: cancellation leaves _reportedBy
                    // null and the save continues, while any other exception leaves this method
                    // before Save is started.
                    try
                    {
                        // Get current user
                        _reportedBy = await this.VMService.UserSessionData.GetCurrentUser();
                    }
                    catch (OperationCanceledException)
                    {
                        // Do nothing.
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    // ReportedBy is overwritten only with a non-blank display name; otherwise the
                    // value SharedObject already holds is kept.
                    if (_reportedBy != null)
                    {
                        if (!string.IsNullOrWhiteSpace(_reportedBy.UserDisplayName))
                        {
                            SharedObject.ReportedBy = _reportedBy.UserDisplayName;
                        }
                    }

                    // Save is started without being awaited, so this method finishes while Save
                    // may still be running.
                    var task = this.Save();
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(SharedObject.HazardLikelihoodId) ||
                   string.IsNullOrWhiteSpace(SharedObject.HazardLikelihoodDescription) ||
                   string.IsNullOrWhiteSpace(SharedObject.HazardSeverityId) ||
                   string.IsNullOrWhiteSpace(SharedObject.HazardseverityDescription))
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning,
                        "Likelihood, severity, risk factor cannot be blank.");
                }
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <returns>Task</returns>
        private async Task Save()
        {
            if (SharedObject != null)
            {
                if (SharedObject.Entity != null)
                {
                    SharedObject.Entity.VesselId = this._vesselId;
                }
            }
            // Publishing and closing happen only when the edit-mode flag is false. The token
            // string tells receivers on the default messenger whether a new hazard was added or a
            // selected one edited, according to whether Refresh set _hazardEntity.
            if (!this._isInEditMode)
            {
                if (this._hazardEntity == null)
                {
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(SharedObject, "MOCHazardAdded");
                }
                else
                {
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(SharedObject, "MOCHazardEdited");
                }
                // Both this view model's dirty state and the context's are cleared before Close,
                // so the dialog closes with no dirty state left.
                this.ClearIsDirty();

                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                this.Close();
            }
        }

        /// <summary>
        /// Clean up the ViewModel Properly
        /// </summary>
        /// <remarks>Call this method when you are exiting the ViewModel</remarks>
        public override void Cleanup()
        {
            // The handlers are detached before SharedObject.Cleanup runs, so events raised during
            // that cleanup no longer reach this view model.
            if (this.SharedObject != null)
            {
                this.SharedObject.PropertyChanged -= this.SharedObject_PropertyChanged;
                this.SharedObject.ExternalRaiseCommand -= this.RaiseCommandChanges;
                SharedObject.Cleanup();
                SharedObject = null;
            }

            // With the field set to null, the SaveCommand getter will build a new command if this
            // view model is used again.
            if (this._saveCommand != null)
            {
                _saveCommand = null;
            }

            if (this._hazardEntity != null)
            {
                _hazardEntity = null;
            }

            // Dropping the parameter releases the reference to the library hazard object it
            // carried.
            if(this._refreshParameter != null)
            {
                _refreshParameter = null;
            }

            // The base cleanup runs last, after this view model's own references are released.
            base.Cleanup();
        }

        #endregion
    }
}
