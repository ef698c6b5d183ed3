/*
 * Drives a form that adds or edits a crew objective, either by ticking entries from a list of
 * standard objectives or by typing a free-text description, always with a due date and an agreed
 * flag. RefreshAsync reads a parameter dictionary whose "IsReview" entry picks the calling flow,
 * copies a passed-in objective into the fields to enter edit mode, and loads the standard
 * objectives only when adding. Outside the joining-briefing flow, or in edit mode, the field
 * setters write straight into ObjectiveDetails; otherwise they mark the view model dirty so the
 * save command can enable. Save validates, wraps the result in objective view models, sends them
 * through the default Messenger on a token built from the flow name and the parent navigation ID,
 * then closes. The standard objective table sits in a static field shared by every instance until
 * CleanupPersistentData clears it.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Contracts.Custom.AppraisalManagement;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModelBase;

    public class AddObjectiveNavigationViewModel : BaseNavigationViewModel
    {
        #region Variable declarations
        /// <summary>
        /// Shared by all instances; null means the table has not been fetched, or the fetch was
        /// cancelled, so the next load tries again.
        /// </summary>
        private static List<TableAttribute> _persistentStandardObjectivesList;
        /// <summary>
        /// Holds the "IsReview" refresh value. "JoiningBriefing" selects the detail-model flow; any
        /// other value, including string.Empty for a missing key or null for a non-dictionary
        /// parameter, takes the review-model flow in the setters and in Save.
        /// </summary>
        private string _isReview;
        /// <summary>
        /// True while RefreshAsync assigns the starting values, so that those assignments are not
        /// counted as user edits.
        /// </summary>
        private bool _isInitialLoad;
        private List<string> _agreedList;
        private CrewObjectiveDetailViewModel _objectiveDetails;
        private List<LookupViewModel> _standardObjectivesList;
        /// <summary>
        /// Recounted by OnStandardObjectivesSelectionChanged and checked by the validation rule
        /// registered in AddValidations.
        /// </summary>
        private int _selectedStandardObjectivesCount;
        private bool _isStandardObjective;
        private bool _isStandardObjectiveVisible;
        private string _otherObjectiveDescription;
        private DateTime? _dueDate;
        private bool? _isAgreed;
        private bool _isEditMode;
        #endregion

        #region Public properties
        public List<string> AgreedList
        {
            get { return _agreedList; }
            set { Set(() => AgreedList, ref _agreedList, value); }
        }

        public CrewObjectiveDetailViewModel ObjectiveDetails
        {
            get { return _objectiveDetails; }
            set { Set(() => ObjectiveDetails, ref _objectiveDetails, value); }
        }

        public List<LookupViewModel> StandardObjectivesList
        {
            get { return _standardObjectivesList; }
            set { Set(() => StandardObjectivesList, ref _standardObjectivesList, value); }
        }

        public int SelectedStandardObjectivesCount
        {
            get { return _selectedStandardObjectivesCount; }
            set { Set(() => SelectedStandardObjectivesCount, ref _selectedStandardObjectivesCount, value); }
        }

        public bool IsStandardObjective
        {
            get { return _isStandardObjective; }
            set
            {
                // Set returns true only on a real change, so ClearObjectives runs only when the
                // user switches between standard and free-text mode.
                if (Set(() => IsStandardObjective, ref _isStandardObjective, value))
                {
                    this.ClearObjectives(value);
                }
            }
        }

        public bool IsStandardObjectiveVisible
        {
            get { return _isStandardObjectiveVisible; }
            set { Set(() => IsStandardObjectiveVisible, ref _isStandardObjectiveVisible, value); }
        }

        public string OtherObjectiveDescription
        {
            get { return _otherObjectiveDescription; }
            set 
            {
                if (Set(() => OtherObjectiveDescription, ref _otherObjectiveDescription, value))
                {
                    // In the review flows or in edit mode, the value is mirrored into
                    // ObjectiveDetails, which Save reads in edit mode. When adding in the
                    // joining-briefing flow it stays here and the view model marks itself dirty,
                    // but not during initial load.
                    if ((_isReview != "JoiningBriefing" || IsEditMode) && (ObjectiveDetails != null))
                    {
                        this.ObjectiveDetails.Description = value;
                    }
                    else if (!_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        public DateTime? DueDate
        {
            get { return _dueDate; }
            set
            {
                if (Set(() => DueDate, ref _dueDate, value))
                {
                    // Routed the same way as OtherObjectiveDescription: mirrored into
                    // ObjectiveDetails, or marking dirty when adding in the joining-briefing flow.
                    if ((_isReview != "JoiningBriefing" || IsEditMode) && (ObjectiveDetails != null))
                    {
                        this.ObjectiveDetails.DueDate = value;
                    }
                    else if (!_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        public bool? IsAgreed
        {
            get { return _isAgreed; }
            set
            {
                if (Set(() => IsAgreed, ref _isAgreed, value))
                {
                    // Routed the same way as OtherObjectiveDescription and DueDate.
                    if ((_isReview != "JoiningBriefing" || IsEditMode) && (ObjectiveDetails != null))
                    {
                        this.ObjectiveDetails.IsAgreed = value;
                    }
                    else if (!_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access; RaiseCommandChanges re-queries CanSave only once it exists.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region Constructor
        public AddObjectiveNavigationViewModel()
              : base("Add Objective", "Add Objective", null)
        {
            // Sample data is loaded only inside a designer, never at run time.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }
        #endregion

        #region Methods
        public override void RaiseCommandChanges()
        {
            // Skipped while the command has not been created yet, because nothing is bound to it
            // then.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Resets the form for a new or edited objective. A fresh ObjectiveDetails is created on
        /// every call, and its PropertyChanged event is hooked so that edits to it re-query the
        /// save command.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _isInitialLoad = true;

            // Validations
            this.AddValidations();

            //Create new ObjectiveDetails
            this.ObjectiveDetails = new CrewObjectiveDetailViewModel(this.NavigationContext, false);

            // Register to property changed event
            this.ObjectiveDetails.PropertyChanged += OnObjectiveDetailsPropertyChanged;

            // A parameter that is not a Dictionary<string, object> skips the whole block, leaving
            // _isReview null and the form in add mode.
            var refreshParamter = parameter as Dictionary<string, object>;
            if (refreshParamter != null)
            {
                //Check for JoiningBriefing or ReviewObjectives or AddEditAppraisals
                _isReview = refreshParamter.ContainsKey("IsReview") ? (refreshParamter["IsReview"] as string) : string.Empty;

                // The two review flows pass a CrewObjectiveReview and every other flow passes a
                // CrewObjectiveDetail; the direct cast throws InvalidCastException if the type
                // does not match.
                if (_isReview == "ReviewObjectives" || _isReview == "AddEditAppraisal")
                {
                    var selectedObjective = refreshParamter.ContainsKey("SelectedObjective") ? ((CrewObjectiveReview)refreshParamter["SelectedObjective"]) : null;
                    if (selectedObjective != null)
                    {
                        this.Title = "Edit Objective";
                        // Set before the fields below so that their setters copy each value into
                        // ObjectiveDetails, even in the joining-briefing flow.
                        this.IsEditMode = true;

                        //Assign Properties
                        this.OtherObjectiveDescription = selectedObjective.ObjectiveDescription;
                        this.DueDate = selectedObjective.ObjectiveDueDate;
                        this.IsAgreed = selectedObjective.IsAgreed;
                        // Unboxed as int?; a missing "ObjId" key leaves the Id null.
                        this.ObjectiveDetails.Id = refreshParamter.ContainsKey("ObjId") ? (int?)refreshParamter["ObjId"] : null;
                        this.ObjectiveDetails.CojId = selectedObjective.CojId;
                    }
                }
                else
                {
                    var selectedObjective = refreshParamter.ContainsKey("SelectedObjective") ? ((CrewObjectiveDetail)refreshParamter["SelectedObjective"]) : null;
                    if (selectedObjective != null)
                    {
                        this.Title = "Edit Objective";
                        this.IsEditMode = true;
                        //Assign Properties
                        this.OtherObjectiveDescription = selectedObjective.Description;
                        this.DueDate = selectedObjective.DueDate;
                        this.IsAgreed = selectedObjective.IsAgreed;
                        this.ObjectiveDetails.Id = refreshParamter.ContainsKey("ObjId") ? (int?)refreshParamter["ObjId"] : null;
                        this.ObjectiveDetails.CojId = selectedObjective.CojId;
                    }
                }
                // Every objective opened here starts as NotStarted, and Save carries this status
                // into the review models.
                this.ObjectiveDetails.StatusDescription = ObjectiveReviewStatus.NotStarted.GetDescription();
                this.ObjectiveDetails.SetStartMarkDirty();
            }

            this.AgreedList = new List<string>() { "Yes", "No" };
            // Standard objectives are offered only when adding. Editing always uses free-text
            // mode, because IsStandardObjective follows this flag.
            this.IsStandardObjectiveVisible = !this.IsEditMode;
            this.IsStandardObjective = this.IsStandardObjectiveVisible;
            if (this.IsStandardObjectiveVisible)
            {
                // Runs after IsStandardObjective is set, so the list that ClearObjectives sees is
                // the one left from any earlier refresh; the load below resets the selection
                // itself.
                await this.LoadStandardObjectivesAsync(GetCurrentCancellationToken());
            }

            // From here on, edits to the fields mark the view model dirty.
            _isInitialLoad = false;
        }

        private void GetDesignTimeData()
        {
            this.ObjectiveDetails = new CrewObjectiveDetailViewModel(this.NavigationContext)
            {
                Description = "Objective reviewed. One should have an ability to adopt key safety behaviors in work and tasks. Next review meeting has been set." + "\n" +
                              " Need to work more towards this objective.",
                IsAgreed = false,
                DueDate = new DateTime(2018, 10, 2)
            };
        }

        /// <summary>
        /// Depends only on the dirty state of the navigation context; the field rules are checked
        /// later, inside Save.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        void OnObjectiveDetailsPropertyChanged(object sender, PropertyChangedEventArgs eventOccured)
        {
            // Any change on ObjectiveDetails re-evaluates CanSave, which is how edit-mode changes
            // enable saving.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Returns without sending or closing if validation fails or if standard mode has nothing
        /// ticked, which leaves the form open. For parent ID 42, the tokens are
        /// "JoiningBriefingSaveObjective42", "ReviewObjectivesSaveReviewObjective42", or
        /// "AddEditAppraisalSaveReviewObjective42" for any other non-joining value. Subscribers
        /// must register with the same token.
        /// </summary>
        private void Save()
        {
            // Because && short-circuits, Validate runs at most once: a failed joining-briefing
            // validation also fails the next test on _isReview.
            if (_isReview == "JoiningBriefing" && this.Validate())
            {
                var navId = NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty;
                var channelName = "JoiningBriefingSaveObjective" + navId;
                var objectives = new List<CrewObjectiveDetailViewModel>();

                // Each ticked standard objective becomes its own detail, sharing the form's due
                // date and agreed value; for example, three ticked entries give a list of three.
                if (this.IsStandardObjective && !this.IsEditMode)
                {
                    // Comparing Any(...) == true handles a null list. A null list or no selection
                    // leads to the early return below.
                    var seletedObjectives = this.StandardObjectivesList?.Any(x => x.IsSelected) == true ?
                        this.StandardObjectivesList.Where(x => x.IsSelected) : null;

                    if (seletedObjectives == null || !seletedObjectives.Any())
                    {
                        return;
                    }

                    foreach (var objective in seletedObjectives)
                    {
                        var objectiveModel = new CrewObjectiveDetailViewModel(new CrewObjectiveDetail
                        {
                            Description = objective.Description,
                            DueDate = this.DueDate,
                            IsAgreed = this.IsAgreed
                        }, NavigationContext, false);

                        objectives.Add(objectiveModel);
                    }

                    Messenger.Default.Send(objectives, channelName);
                }
                else if (!this.IsStandardObjective && !this.IsEditMode)
                {
                    var objectiveModel = new CrewObjectiveDetailViewModel(new CrewObjectiveDetail
                    {
                        Description = this.OtherObjectiveDescription,
                        DueDate = this.DueDate,
                        IsAgreed = this.IsAgreed
                    }, NavigationContext, false);

                    objectives.Add(objectiveModel);

                    Messenger.Default.Send(objectives, channelName);
                }
                else if (this.IsEditMode)
                {
                    // In edit mode the edited ObjectiveDetails instance itself is sent, since the
                    // setters have kept it current.
                    Messenger.Default.Send(new List<CrewObjectiveDetailViewModel> { this.ObjectiveDetails }, channelName);
                }

                // Reached after any of the three branches; only the early return above skips it.
                this.CloseAfterSave();
            }
            else if (_isReview != "JoiningBriefing" && this.Validate())
            {
                var navId = NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty;
                // Any value other than "ReviewObjectives" falls back to the "AddEditAppraisal"
                // prefix.
                var channelName = (_isReview == "ReviewObjectives" ? "ReviewObjectives" : "AddEditAppraisal") + "SaveReviewObjective" + navId;
                var objectives = new List<CrewObjectiveReviewViewModel>();

                if (this.IsStandardObjective && !this.IsEditMode)
                {
                    var selectedObjectives = this.StandardObjectivesList?.Any(x => x.IsSelected) == true ?
                        this.StandardObjectivesList.Where(x => x.IsSelected) : null;

                    if (selectedObjectives == null || !selectedObjectives.Any())
                    {
                        return;
                    }

                    foreach (var objective in selectedObjectives)
                    {
                        // In the review flows every objective is flagged as created and added by
                        // office and takes ObjectiveDetails.Id, which stays null unless "ObjId"
                        // was passed.
                        var objectiveModel = new CrewObjectiveReviewViewModel(new CrewObjectiveReview
                        {
                            ObjectiveDescription = objective.Description,
                            ObjectiveDueDate = this.DueDate,
                            IsAgreed = this.IsAgreed,
                            StatusDescription = this.ObjectiveDetails.StatusDescription
                        }, NavigationContext, false)
                        {
                            Id = this.ObjectiveDetails.Id,
                            IsObjCreatedFromOffice = true,
                            IsAddedByOffice = true
                        };

                        objectives.Add(objectiveModel);
                    }
                }
                else if (!this.IsStandardObjective && !this.IsEditMode)
                {
                    var objectiveModel = new CrewObjectiveReviewViewModel(new CrewObjectiveReview
                    {
                        ObjectiveDescription = this.OtherObjectiveDescription,
                        ObjectiveDueDate = this.DueDate,
                        IsAgreed = this.IsAgreed,
                        StatusDescription = this.ObjectiveDetails.StatusDescription
                    }, NavigationContext, false)
                    {
                        Id = this.ObjectiveDetails.Id,
                        IsObjCreatedFromOffice = true,
                        IsAddedByOffice = true
                    };

                    objectives.Add(objectiveModel);
                }
                else if (this.IsEditMode)
                {
                    // Values come from ObjectiveDetails, not the form fields. The setters mirrored
                    // them there, and CojId is kept from the objective that was passed in.
                    var objectiveModel = new CrewObjectiveReviewViewModel(new CrewObjectiveReview
                    {
                        ObjectiveDescription = this.ObjectiveDetails.Description,
                        ObjectiveDueDate = this.ObjectiveDetails.DueDate,
                        IsAgreed = this.ObjectiveDetails.IsAgreed,
                        CojId = this.ObjectiveDetails.CojId,
                        StatusDescription = this.ObjectiveDetails.StatusDescription
                    }, NavigationContext, false)
                    {
                        Id = this.ObjectiveDetails.Id,
                        IsObjCreatedFromOffice = true,
                        IsAddedByOffice = true
                    };

                    objectives.Add(objectiveModel);
                }

                // One message carries the whole list, whichever branch built it.
                Messenger.Default.Send(objectives, channelName);

                this.CloseAfterSave();
            }
        }

        /// <summary>
        /// Fetches the "CRWBriefingStandardObjectives" attribute table only when the static cache
        /// is empty. Then each instance builds its own lookup items from that cache.
        /// </summary>
        private async Task LoadStandardObjectivesAsync(CancellationToken token)
        {
            if (_persistentStandardObjectivesList == null)
            {
                // Paired with RemoveIsBusy in finally, so the busy indicator is released on
                // success, on cancellation or on any other exception.
                this.AddIsBusy();
                try
                {
                    _persistentStandardObjectivesList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(
                                                              "CRWBriefingStandardObjectives", token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            if (_persistentStandardObjectivesList != null && _persistentStandardObjectivesList.Any())
            {
                // Items are sorted by description, and each one calls
                // OnStandardObjectivesSelectionChanged when its selection changes. An empty or
                // null cache leaves StandardObjectivesList as it was.
                this.StandardObjectivesList = _persistentStandardObjectivesList
                   .OrderBy(x => x.AttributeDescription)
                   .Select(
                       x =>
                       new LookupViewModel(
                           new Lookup { Description = x.AttributeDescription, Identifier = x.AttributeName },
                           this.NavigationContext, OnStandardObjectivesSelectionChanged))
                   .ToList();
            }

            if (this.StandardObjectivesList != null && this.StandardObjectivesList.Any())
            {
                // Every entry starts unticked and with its dirty flag cleared, so the starting
                // state does not count as a user change.
                this.StandardObjectivesList.ForEach(
                    type =>
                    {
                        type.IsSelected = false;
                        type.ClearIsDirty();
                    });
            }
        }

        private void OnStandardObjectivesSelectionChanged(LookupViewModel appraisalType)
        {
            // Recounts from scratch on every toggle; for example, ticking two of five entries
            // gives 2, which satisfies the "at least one" rule.
            this.SelectedStandardObjectivesCount = this.StandardObjectivesList == null || !this.StandardObjectivesList.Any()
                                                 ? 0
                                                 : this.StandardObjectivesList.Count(type => type.IsSelected);
            // A selection change is a user edit, so it enables the save command through CanSave.
            this.AddIsDirty();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Clears the input of the mode being left: switching to free text unticks every standard
        /// entry, and switching to standard clears the typed description.
        /// </summary>
        private void ClearObjectives(bool isStandardObjective)
        {
            if (!isStandardObjective && this.StandardObjectivesList != null && this.StandardObjectivesList.Any())
            {
                this.StandardObjectivesList.ForEach(
                    type =>
                    {
                        type.IsSelected = false;
                        type.ClearIsDirty();
                    });
            }
            else if (isStandardObjective && this.ObjectiveDetails != null)
            {
                this.OtherObjectiveDescription = null;
            }
        }

        /// <summary>
        /// The rules depend on the mode: a selection count is required only in standard mode and a
        /// description only in free-text mode, while due date and agreed are required in both.
        /// </summary>
        private void AddValidations()
        {
            // Select atleast one Standard objective validation
            this.AddPropertyValidation(() => SelectedStandardObjectivesCount, () =>
            {
                if (this.IsStandardObjective && (this.SelectedStandardObjectivesCount == 0))
                {
                    return "Please select atleast one objective.";
                }

                return null;
            });

            // Desciption Validation
            this.AddPropertyValidation(() => OtherObjectiveDescription, () =>
            {
                if ((!this.IsStandardObjective) && (string.IsNullOrWhiteSpace(this.OtherObjectiveDescription)))
                {
                    return "Description cannot be blank";
                }

                return null;
            });

            // DueDate Validation
            this.AddPropertyValidation(() => DueDate, () =>
            {
                if (!this.DueDate.HasValue)
                {
                    return "Next review date cannot be blank.";
                }

                return null;
            });

            // IsAgreed Validation
            this.AddPropertyValidation(() => IsAgreed, () =>
            {
                if (!this.IsAgreed.HasValue)
                {
                    return "Agreed cannot be blank.";
                }

                return null;
            });
        }

        public override void Cleanup()
        {
            // Unregister from events
            if (this.ObjectiveDetails != null)
            {
                // Unhooked before ObjectiveDetails is dropped, so the child no longer holds a
                // reference back to this view model.
                this.ObjectiveDetails.PropertyChanged -= OnObjectiveDetailsPropertyChanged;
                this.ObjectiveDetails.Cleanup();
                this.ObjectiveDetails = null;
            }

            if (this.AgreedList != null)
            {
                this.AgreedList.Clear();
                this.AgreedList = null;
            }

            if (this.StandardObjectivesList != null)
            {
                // Only the per-instance lookup items are cleaned up; the static table stays cached
                // for later instances.
                this.StandardObjectivesList.ForEach(x => x.Cleanup());
                this.StandardObjectivesList = null;
            }

            // Dropping the command means the next access creates a new one.
            _saveCommand = null;

            base.Cleanup();
        }

        /// <summary>
        /// Empties the cache that every instance shares; the next LoadStandardObjectivesAsync
        /// fetches the table again.
        /// </summary>
        public static void CleanupPersistentData()
        {
            if (_persistentStandardObjectivesList != null)
            {
                _persistentStandardObjectivesList.Clear();
                _persistentStandardObjectivesList = null;
            }
        }
        #endregion
    }
}
