/*
 * Drives a dialog that adds or edits one generic hazard. Refresh takes the hazard to edit, or
 * anything else for add mode, then sets the title and description. InitiateHazardData then wraps
 * either a new entity or the GetClone result in a GenericHazardsDetailViewModel held in
 * SharedObject. Property changes on that wrapper call back into RaiseCommandChanges, which
 * refreshes the add command and decides whether control measures are mandatory. On add, AddHazard
 * validates and stamps the hazard, then an asynchronous user lookup sets the updated-by name,
 * broadcasts the entity and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using Model = EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment.Hazards
{
    public class GenericRiskAssessmentAddEditHazardDialogViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Holds the Refresh parameter; null means add mode. AddHazard checks it again so that only
        /// new hazards are marked active and visible.
        /// </summary>
        private GenericHazardsDetail _hazardEntity = null;
        private GenericHazardsDetailViewModel _sharedObject;
        /// <summary>
        /// Starts true. RaiseCommandChanges sets it false only while the wrapped hazard has at
        /// least one checked operational manual or safety card.
        /// </summary>
        private bool _isControlMeasureMandatory = true;
        public bool IsControlMeasureMandatory
        {
            get { return _isControlMeasureMandatory; }
            set { Set(() => IsControlMeasureMandatory, ref _isControlMeasureMandatory, value); }
        }
        public GenericHazardsDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// Copied into every SharedObject that InitiateHazardData builds, so it must be set before
        /// Refresh runs; the office subclass sets it in its constructor.
        /// </summary>
        private bool _isOfficeTemplate;
        public bool IsOfficeTemplate
        {
            get { return _isOfficeTemplate; }
            set { Set(() => IsOfficeTemplate, ref _isOfficeTemplate, value); }
        }
        #endregion

        #region Commands

        GalaSoft.MvvmLight.Command.RelayCommand _addCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand AddCommand
        {
            get
            {
                if (_addCommand == null)
                {
                    // Created lazily on first access. Cleanup clears the field, so the next access
                    // builds a new command. CanAddHazard is re-evaluated each time
                    // RaiseCommandChanges calls RaiseCanExecuteChanged.
                    _addCommand = new RelayCommand(AddHazard, CanAddHazard);
                }

                return _addCommand;
            }
        }

        #endregion

        #region Constructor

        #region Design

        /// <summary>
        /// The body runs only in design mode and fills SharedObject with sample data for the
        /// designer. At run time SharedObject stays null until Refresh builds it.
        /// </summary>
        public GenericRiskAssessmentAddEditHazardDialogViewModel()
            : base("", "", null)
        {
            if (IsInDesignMode)
            {
                #region Hazard

                SharedObject = new GenericHazardsDetailViewModel(new GenericHazardsDetail(), NavigationContext)
                {
                    RghDescription = "Test description.",
                    RghControls = "Test controls.",
                    RghConsequences = "Test consequences."
                };

                SharedObject.SelectedLikelihood = new RiskTypeViewModel() { LikelihoodDescription = "1. Very Unlikely" };
                SharedObject.SelectedSeverity = new RiskTypeViewModel() { SeverityDescription = "3. Severe" };

                SharedObject.RiskColor = Model.KPI.Stable;

                SharedObject.SelectedRiskFactor = new RiskTypeViewModel() { RiskFactorDescription = "1. Very low" };

                SharedObject.RiskMatrix = new SpecialisedObservableCollection<RiskTypeDetailMatrixViewModel>();

                // Sample matrix with one row per likelihood and six severity columns. The Severe
                // cell in the first row is marked selected, which matches the sample "Very
                // Unlikely" likelihood and "Severe" severity set above.
                SharedObject.RiskMatrix.Add(new RiskTypeDetailMatrixViewModel()
                {
                    LikelihoodDescription = "Very Unlikely",
                    Minor = new RiskTypeViewModel() { ShortCode = "V.L" },
                    Moderate = new RiskTypeViewModel() { ShortCode = "V.L" },
                    Severe = new RiskTypeViewModel() { ShortCode = "L", IsSelected = true },
                    Major = new RiskTypeViewModel() { ShortCode = "L" },
                    Critical = new RiskTypeViewModel() { ShortCode = "L" },
                    Disaster = new RiskTypeViewModel() { ShortCode = "M" }
                });  // Very unlikely
                SharedObject.RiskMatrix.Add(new RiskTypeDetailMatrixViewModel()
                {
                    LikelihoodDescription = "Unlikely",
                    Minor = new RiskTypeViewModel() { ShortCode = "V.L" },
                    Moderate = new RiskTypeViewModel() { ShortCode = "L" },
                    Severe = new RiskTypeViewModel() { ShortCode = "M" },
                    Major = new RiskTypeViewModel() { ShortCode = "M" },
                    Critical = new RiskTypeViewModel() { ShortCode = "M" },
                    Disaster = new RiskTypeViewModel() { ShortCode = "M" }
                 }); // unlikely
                SharedObject.RiskMatrix.Add(new RiskTypeDetailMatrixViewModel()
                {
                    LikelihoodDescription = "Remote",
                    Minor = new RiskTypeViewModel() { ShortCode = "L" },
                    Moderate = new RiskTypeViewModel() { ShortCode = "M" },
                    Severe = new RiskTypeViewModel() { ShortCode = "M" },
                    Major = new RiskTypeViewModel() { ShortCode = "S" },
                    Critical = new RiskTypeViewModel() { ShortCode = "S" },
                    Disaster = new RiskTypeViewModel() { ShortCode = "S" }
                }); // Remote
                SharedObject.RiskMatrix.Add(new RiskTypeDetailMatrixViewModel()
                {
                    LikelihoodDescription = "Occasional",
                    Minor = new RiskTypeViewModel() { ShortCode = "L" },
                    Moderate = new RiskTypeViewModel() { ShortCode = "M" },
                    Severe = new RiskTypeViewModel() { ShortCode = "S" },
                    Major = new RiskTypeViewModel() { ShortCode = "S" },
                    Critical = new RiskTypeViewModel() { ShortCode = "H" },
                    Disaster = new RiskTypeViewModel() { ShortCode = "H" }
                }); // Occasional
                SharedObject.RiskMatrix.Add(new RiskTypeDetailMatrixViewModel()
                {
                    LikelihoodDescription = "Likely",
                    Minor = new RiskTypeViewModel() { ShortCode = "L" },
                    Moderate = new RiskTypeViewModel() { ShortCode = "M" },
                    Severe = new RiskTypeViewModel() { ShortCode = "S" },
                    Major = new RiskTypeViewModel() { ShortCode = "H" },
                    Critical = new RiskTypeViewModel() { ShortCode = "H" },
                    Disaster = new RiskTypeViewModel() { ShortCode = "V.H" }
                }); // Likely
                SharedObject.RiskMatrix.Add(new RiskTypeDetailMatrixViewModel()
                {
                    LikelihoodDescription = "Highly Likely",
                    Minor = new RiskTypeViewModel() { ShortCode = "M" },
                    Moderate = new RiskTypeViewModel() { ShortCode = "M" },
                    Severe = new RiskTypeViewModel() { ShortCode = "S" },
                    Major = new RiskTypeViewModel() { ShortCode = "H" },
                    Critical = new RiskTypeViewModel() { ShortCode = "V.H" },
                    Disaster = new RiskTypeViewModel() { ShortCode = "V.H" }
                }); //Highly Likely

                #endregion Hazard

                #region Documents

                SharedObject.SafetyCardsList = new SafetyCardsCollectionViewModel(NavigationContext);
                SharedObject.OperationalManualsList = new OperationalManualsCollectionViewModel(NavigationContext);

                #endregion Documents

            }
        }

        #endregion Design

        #endregion Constructor

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A null parameter, or one that is not a GenericHazardsDetail, gives a null result and
            // so selects add mode.
            _hazardEntity = parameter as Contracts.Custom.Risk_Assessment.GenericHazardsDetail;
            if (_hazardEntity == null)
            {
                #region Add

                Title = "Add Hazard";
                Description = "Add Hazard";

                #endregion Add
            }
            else
            {
                #region Edit

                Title = "Edit Hazard";
                Description = "Edit Hazard";

                #endregion Edit
            }

            // Runs after _hazardEntity is assigned because InitiateHazardData reads it to choose
            // between add and edit.
            InitiateHazardData();
        }
        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            // Control measures are mandatory when there is no SharedObject or when neither
            // document list has a checked item; a null list counts as having none. For example,
            // one checked safety card and no checked manuals goes to the else branch, which drops
            // the RghControls rule.
            if (SharedObject == null || 
                ((SharedObject.OperationalManualsList == null || 
                !SharedObject.OperationalManualsList.Any(x => x.IsOperationalManualChecked)) && 
                (SharedObject.SafetyCardsList == null || 
                !SharedObject.SafetyCardsList.Any(x => x.IsSafetyCardsChecked))))
            {
                IsControlMeasureMandatory = true;
                // This method runs on every property change, so the rule is added only when no
                // "RghControls" key exists, which keeps it from being added twice.
                if (SharedObject != null && SharedObject.ValidationRules != null && !SharedObject.ValidationRules.Any(x => x.Key.Equals("RghControls")))
                {
                    SharedObject.AddValidation();
                }
            }
            else
            {
                IsControlMeasureMandatory = false;
                // SharedObject cannot be null here, because the first branch catches that case.
                if (SharedObject.ValidationRules != null && SharedObject.ValidationRules.Any(x => x.Key.Equals("RghControls")))
                {
                    SharedObject.RemoveValidation();
                }
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The dialog can save only when the wrapped hazard reports changes.
        /// </summary>
        private bool CanAddHazard()
        {
            return SharedObject != null && SharedObject.IsDirty;
        }

        private void AddHazard()
        {

            if (SharedObject != null && SharedObject.Validate())
            {
                if (SharedObject != null)
                {
                    // The update time is set before the likelihood and severity check, so it stays
                    // changed even if the alert below stops the save.
                    SharedObject.RghUpdatedOn = DateTime.Now;

                    if (_hazardEntity == null)
                    {
                        SharedObject.RghActive = true;
                        SharedObject.IsHazardVisible = true;
                    }

                    // All four likelihood and severity fields must be non-blank. If any is blank,
                    // an alert is shown and the dialog stays open.
                    if (!string.IsNullOrWhiteSpace(SharedObject.RghLikelihood)
                        && !string.IsNullOrWhiteSpace(SharedObject.RghLikelihoodDescription)
                        && !string.IsNullOrWhiteSpace(SharedObject.RghSeverity)
                        && !string.IsNullOrWhiteSpace(SharedObject.RghSeverityDescription)
                        )
                    {
                        // The task is not awaited, so AddHazard returns at once. The broadcast and
                        // close happen later, when the user lookup finishes.
                        Task task = GetCurrentUser();
                    }
                    else 
                    {
                        VMService.DialogService.AlertOnUI(Model.MessageType.Question, "Likelihood, severity, risk factor cannot be blank.");
                    }
                }
            }
            else 
            {
                // When validation fails, an alert is shown only if a likelihood or severity field
                // is blank. Other validation failures show no alert here.
                if (string.IsNullOrWhiteSpace(SharedObject.RghLikelihood)
                        || string.IsNullOrWhiteSpace(SharedObject.RghLikelihoodDescription)
                        || string.IsNullOrWhiteSpace(SharedObject.RghSeverity)
                        || string.IsNullOrWhiteSpace(SharedObject.RghSeverityDescription)
                        )
                {
                    VMService.DialogService.AlertOnUI(Model.MessageType.Question, "Likelihood, severity, risk factor cannot be blank.");
                }
            }
        }

        private async Task GetCurrentUser()
        {
            // Any earlier cancellation token is released before a new one is taken for this
            // lookup.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            User _reportedBy = null;

            AddIsBusy();
            try
            {
                // If the lookup is cancelled, the exception is swallowed and _reportedBy stays
                // null. The save still goes ahead without changing RghUpdatedBy.
                _reportedBy = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Clearing the busy state in finally pairs it with AddIsBusy even when the lookup
                // throws an exception that is not caught here.
                RemoveIsBusy();
            }

            // The updated-by name is overwritten only when a non-blank display name is available.
            // Otherwise it keeps its previous value.
            if (_reportedBy != null && !string.IsNullOrWhiteSpace(_reportedBy.UserDisplayName))
            {
                SharedObject.RghUpdatedBy = _reportedBy.UserDisplayName;
            }

            // Broadcasts the wrapped entity under the "AddEditGenericHazard" token, so only
            // recipients registered with that token receive it. In edit mode the entity is the one
            // built from GetClone, not the object passed to Refresh. The dialog closes afterwards.
            Messenger.Default.Send<Contracts.Custom.Risk_Assessment.GenericHazardsDetail>(SharedObject.Entity, "AddEditGenericHazard");
            CloseAfterSave();
        }



        #region Hazard

        private void InitiateHazardData()
        {
            if (_hazardEntity == null)
            {
                #region Add

                // Add mode wraps a new, empty entity.
                SharedObject = new GenericHazardsDetailViewModel(new GenericHazardsDetail(), NavigationContext)
                {
                    IsOfficeTemplate = IsOfficeTemplate
                };

                #endregion Add
            }
            else
            {
                #region Edit

                if (_hazardEntity != null)
                {
                    // Edit mode wraps the GetClone result rather than _hazardEntity itself.
                    GenericHazardsDetail gen = _hazardEntity.GetClone();
                    SharedObject = new GenericHazardsDetailViewModel(gen, NavigationContext)
                    {
                        IsOfficeTemplate = IsOfficeTemplate
                    };
                }

                #endregion Edit
            }


            // Both initialisers run on the new wrapper before the event handlers are attached.
            SharedObject.InitialiseHazardAnswers();
            SharedObject.InitialiseBookmarks();

            // Hooking both events means that any property change, or an external request from the
            // wrapper, re-runs RaiseCommandChanges. That keeps the add command state and the
            // RghControls rule current.
            SharedObject.PropertyChanged += OnSelectedHazardPropertyChanged;
            SharedObject.ExternalRaiseCommand += RaiseCommandChanges;
        }

        void OnSelectedHazardPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        #endregion Hazard

        #endregion Methods

        #region Clean up

        /// <summary>
        /// Drops the command, cleans up and releases SharedObject, then lets the base class clean
        /// up.
        /// </summary>
        public override void Cleanup()
        {
            if (_addCommand != null)
            {
                _addCommand = null;
            }

            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
