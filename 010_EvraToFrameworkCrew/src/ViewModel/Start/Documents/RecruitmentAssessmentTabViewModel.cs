/*
 * Lists a crew member's recruitment assessment tests, filters them by assessment type, and hosts
 * an expandable add/edit/view panel for one test next to an interview sub-tab. Refresh stores the
 * crew id from its parameter, publishes the page URL, prepares two collections and reloads the
 * unfiltered one. When that reload completes, the visible list is rebuilt from it and its first
 * item is selected. The add, edit and view commands all go through SetAddEditView, and the panel
 * calls back here on cancel, on changes and after saving. While the open panel has unsaved
 * changes, changes to the selected test or filter type are reverted and a warning is shown.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Documents.RecruitmentSubViewModels;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// The tab parameter is a scroll item wrapping a crew working-list row, and its Entity supplies
    /// the crew id and names used below.
    /// </summary>
    [CrewModuleTab(CrewModuleTabTypeName.RecruitmentAsessmentTab, "ASSESSMENT", 1)]
    public class RecruitmentAssessmentTabViewModel
        : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Reference Variables

        /// <summary>
        /// Last parameter that had a non-null Entity, kept so OnSelected can publish the page URL
        /// again; it is released in Cleanup.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// Crew id passed to both collections and to each add/edit panel; it keeps its previous
        /// value when a refresh arrives with a null parameter or entity.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// The three column flags start true to match the default All filter and are recomputed
        /// only by UpdateColumnVisibilities.
        /// </summary>
        private bool _isAskColumnsVisible = true;
        private bool _isSeagullColumnsVisible = true;
        private bool _isNotPredictiveIndex = true;
        /// <summary>
        /// Unfiltered collection that is actually reloaded from the data layer; it is not exposed
        /// to the view and only feeds TestList.
        /// </summary>
        private RecruitmentAssessmentCollectionViewModel _allTestList;
        private List<MenuItem> _contextMenu;
        private AddEditExpanderViewModel _addEditView;
        /// <summary>
        /// Filtered collection bound to the view, refilled by copying items out of _allTestList.
        /// </summary>
        private RecruitmentAssessmentCollectionViewModel _testList;
        private CrewRecruitmentAssessmentSummaryViewModel _selectedTest;
        private CrewReruitmentAssessmentType _selectedAssessmentType = CrewReruitmentAssessmentType.All;
        private bool _isDropDownOpen;
        private CrewInterviewTabViewModel _interviewTabView;

        #endregion

        #region Public Properties

        public bool IsTestLoading
        {
            // Reads the busy state of the unfiltered list; the change notification is raised from
            // the navigation context's busy event, not from the list itself.
            get { return _allTestList?.IsBusy ?? false; }
        }

        public List<MenuItem> ContextMenu
        {
            // Built once on first access, so the permissions are read only at that moment; Cleanup
            // clears it so a later access rebuilds it.
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }

        public bool IsAskColumnsVisible => _isAskColumnsVisible;

        public bool IsSeagullColumnsVisible => _isSeagullColumnsVisible;

        public bool IsNotPredictiveIndex => _isNotPredictiveIndex;
        
        public AddEditExpanderViewModel AddEditView
        {
            get { return _addEditView; }
            set
            {
                // Set returns true only when the value actually changed; interview form visibility
                // depends on the panel, so it is re-raised.
                if (Set(() => AddEditView, ref _addEditView, value))
                {
                    RaisePropertyChanged(() => IsInterviewFormVisible);
                }
            }
        }

        public RecruitmentAssessmentCollectionViewModel TestList
        {
            get { return _testList; }
            set { Set(() => TestList, ref _testList, value); }
        }

        public CrewRecruitmentAssessmentSummaryViewModel SelectedTest
        {
            get { return _selectedTest; }
            set {
                // The changing hook may replace value with the current selection when the panel is
                // dirty, in which case Set sees no change and the changed hook does not run.
                OnSelectedTestChanging(ref value);
                if (Set(() => SelectedTest, ref _selectedTest, value))
                {
                    OnSelectedTestChanged();
                } 
            }
        }

        public CrewReruitmentAssessmentType SelectedAssesmentType
        {
            get { return _selectedAssessmentType; }
            set {
                // Same revert pattern as SelectedTest: a dirty panel turns this assignment into a
                // no-op.
                OnSelectedAssesmentTypeChanging(ref value);
                if (Set(() => SelectedAssesmentType, ref _selectedAssessmentType, value))
                {
                    OnSelectedAssesmentTypeChanged();
                }
            }
        }

        public bool IsDropDownOpen
        {
            get { return _isDropDownOpen; }
            set { Set(() => IsDropDownOpen, ref _isDropDownOpen, value); }
        }

        /// <summary>
        /// Visible when either of the two permission keys is granted; both are read on every
        /// access.
        /// </summary>
        public bool IsDropDownVisible => VMService.ModuleService.GetSecurityKey("Crew", "CF4F0847-1F27-452D-B488-80FF04B2BFC7").Permission || VMService.ModuleService.GetSecurityKey("Crew", "FE59E612-9CD1-42B1-B006-CF4A76D08381").Permission;
        
        /// <summary>
        /// Example: panel exists but is collapsed and permission is granted, so this is true; an
        /// expanded panel hides the form regardless of permission.
        /// </summary>
        public bool IsInterviewFormVisible => (AddEditView == null || !AddEditView.IsExpanded) && IsUserHasPermissionToViewInterviewFormDetails;

        public bool IsUserHasPermissionToViewInterviewFormDetails
        {
            get
            {
                // Queried fresh on each access, so Refresh and the visibility rule see the current
                // permission.
                var retValue = VMService.ModuleService.GetSecurityKey("Crew", "B42FE891-154B-4CF8-A1A8-3B7FEA116FF8").Permission;

                return retValue;
            }
        }

        public CrewInterviewTabViewModel InterviewTabView
        {
            get { return _interviewTabView; }
            set { Set(() => InterviewTabView, ref _interviewTabView, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _addAskTestCommand;
        private RelayCommand _addSeagullTestCommand;
        private RelayCommand _addPredictiveIndexTestCommand;
        private RelayCommand _editCommand;
        private RelayCommand _selectedItemChangedCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _viewRecruitmentCommand;

        public RelayCommand AddAskTestCommand
        {
            // Commands are created lazily; their can-execute predicates are re-queried only when
            // RaiseCommandChanges runs.
            get { return _addAskTestCommand ?? (_addAskTestCommand = new RelayCommand(AddAskTest, CanAddAskTest)); }
        }
        public RelayCommand AddSeagullTestCommand
        {
            get { return _addSeagullTestCommand ?? (_addSeagullTestCommand = new RelayCommand(AddSeagullTest, CanAddSeagullTest)); }
        }
        public RelayCommand AddPredictiveIndexTestCommand
        {
            get { return _addPredictiveIndexTestCommand ?? (_addPredictiveIndexTestCommand = new RelayCommand(AddPredictiveIndexTest, CanAddPredictiveIndexTest)); }
        }

        public RelayCommand EditCommand
        {
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
        }

        public RelayCommand SelectedItemChangedCommand
        {
            // No can-execute predicate, so this command can run at any time.
            get { return _selectedItemChangedCommand ?? (_selectedItemChangedCommand = new RelayCommand(SelectedItemChanged)); }
        }
        
        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); }
        }

        public RelayCommand ViewRecruitmentCommand
        {
            get { return _viewRecruitmentCommand ?? (_viewRecruitmentCommand = new RelayCommand(ViewRecruitment, CanViewRecruitment)); }
        }
      
        #endregion

        #region Constructors

        public RecruitmentAssessmentTabViewModel(INavigationContext context)
            : base(context, "ASSESSMENT", false)
        {
            // The interview sub-tab shares this tab's navigation context.
            InterviewTabView = new CrewInterviewTabViewModel(NavigationContext);

            if (context != null)
            {
                // With a null context IsTestLoading is never re-raised; Cleanup unhooks the
                // handler through NavigationContext.
                context.IsBusyChanged += OnContextIsBusyChanged;
            }
        }

        #endregion

        #region Public Methods

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Parameters come first so _crewId is current before the collections are prepared, and
            // the visible list is cleared so rows of the previous crew are not shown during the
            // reload.
            ExtractParameters(parameter);
            ClearLists();
            // This cleans up the panel but leaves AddEditView assigned.
            CleanupAddEditView();
            InitialiseLists();  
            // The refresh completion callback, set in InitialiseLists, fills TestList once the
            // data arrives.
            _allTestList?.Refresh();
            // Without the permission the interview sub-tab is neither selected nor handed the new
            // parameter.
            if (IsUserHasPermissionToViewInterviewFormDetails)
            {
                InterviewTabView.IsSelected = true;
                InterviewTabView.Parameter = parameter;
            }
        }

        #endregion

        #region Lifetime Events

        protected override void OnSelected()
        {
            base.OnSelected();

            // Publishes the page URL again whenever the tab is reselected, so the address reflects
            // the crew last loaded.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void OnContextIsBusyChanged(object sender, EventArgs e)
        {
            RaisePropertyChanged(() => IsTestLoading);
        }

        #endregion

        #region Helper Methods

        private List<MenuItem> InitialiseContextMenu()
        {
            var retList = new List<MenuItem>();

            // Each item is added only when its permission key is granted; Edit uses the same key
            // as CanEdit and View the same key as CanViewRecruitment.
            if (VMService.ModuleService.GetSecurityKey("Crew", "7A255E0A-9572-4D68-BE86-779F31B667F0").Permission)
            {
                retList.Add(new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "8930B10D-86B4-483F-B683-05CBE720CFEC").Permission)
            {
                retList.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            } if (VMService.ModuleService.GetSecurityKey("Crew", "81528ECD-A244-4A22-8489-1542A7084CED").Permission)
            {
                retList.Add(new MenuItem { Label = "View", Command = ViewRecruitmentCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 16 });
            }
            return retList;
        }

        /// <summary>
        /// Cleans up the previous panel, then builds one for the given type; a null testId opens a
        /// new test and isInViewMode opens it read-only. For All no branch matches, so no new panel
        /// is assigned.
        /// </summary>
        private void SetAddEditView(CrewReruitmentAssessmentType testType, string testId, bool isInViewMode)
        {
            CleanupAddEditView();

            if (testType == CrewReruitmentAssessmentType.Ask)
            {
                // The callbacks tie the panel back to this tab: cancel closes it, ExternalChanges
                // re-evaluates the commands, RefreshExternalView reloads the whole tab.
                AddEditView = new AddEditAskTestViewModel(NavigationContext, testId, _crewId, isInViewMode)
                {
                    OnCancelled = OnCancelled,
                    ExternalChanges = RaiseCommandChanges,
                    RefreshExternalView = RefreshTab
                };
            }
            else if (testType == CrewReruitmentAssessmentType.Seagull)
            {
                AddEditView = new AddEditSeagullTaskViewModel(NavigationContext, testId, _crewId, isInViewMode)
                {
                    OnCancelled = OnCancelled,
                    ExternalChanges = RaiseCommandChanges,
                    RefreshExternalView = RefreshTab
                };
            }
            else if (testType == CrewReruitmentAssessmentType.PredictiveIndex)
            {
                AddEditView = new AddEditPredictiveIndexTaskViewModel(NavigationContext, testId, _crewId, isInViewMode)
                {
                    OnCancelled = OnCancelled,
                    ExternalChanges = RaiseCommandChanges,
                    RefreshExternalView = RefreshTab
                };
            }
            
            // A newly built panel is expanded at once, which hides the interview form.
            if (AddEditView != null)
            {
                AddEditView.IsExpanded = true;
                RaisePropertyChanged(() => IsInterviewFormVisible);
            }
        }

        /// <summary>
        /// Reverses the interview deselection done by CleanupAddEditView by selecting the first
        /// interview when none is selected.
        /// </summary>
        private void OnCancelled()
        {
            CleanupAddEditView();
            RaiseCommandChanges();
            if (InterviewTabView != null && InterviewTabView.CrewInterviewsCollection != null && InterviewTabView.CrewInterviewsCollection.SelectedItem == null)
            {
                InterviewTabView.CrewInterviewsCollection.SelectFirstOrDefaultItem();
            }
        }

        /// <summary>
        /// Besides cleaning up the panel, this clears the interview selection; nothing happens when
        /// no panel has been created yet.
        /// </summary>
        private void CleanupAddEditView()
        {
            if (AddEditView != null)
            {
                AddEditView.Cleanup();
                RaisePropertyChanged(() => IsInterviewFormVisible);
                if (InterviewTabView != null && InterviewTabView.CrewInterviewsCollection != null && InterviewTabView.CrewInterviewsCollection.SelectedItem != null)
                {
                    InterviewTabView.CrewInterviewsCollection.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Reloads with the base Parameter, the value the tab currently holds.
        /// </summary>
        private void RefreshTab()
        {
            Refresh(Parameter);
        }

        private void ExtractParameters(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Only a parameter with an Entity updates the crew id, the stored parameter and the
            // URL.
            if (parameter != null && parameter.Entity != null)
            {
                _crewId = parameter.Entity.CrewId;
                _refreshParameter = parameter;

                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // Crew identity plus a marker that names the assessment sub-tab, sent with module
                // Crew and view BioDataNavItem.
                var sourceParam = new Dictionary<string, object>
                    {
                        { "CrewId", parameter.Entity.CrewId },
                        { "CrewForeName", parameter.Entity.CrewForeName },
                        { "CrewLastName", parameter.Entity.CrewSurName },
                        {"NavigateSelectedTab","SelectAssessmentSubTab"}

                    };
                var sourceParameters = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = sourceParam
                    }
                };

                SetURL(sourceParameters);
            }
        }

        private void InitialiseLists()
        {
            // Collections are created once and reused; later refreshes only switch their crew id.
            // Only the unfiltered list gets the completion callback, so only its reload
            // repopulates TestList.
            if (_allTestList == null)
            {
                _allTestList = new RecruitmentAssessmentCollectionViewModel(NavigationContext, _crewId)
                {
                    OnRefreshComplete = OnRefreshComplete
                };
            }
            else
            {
                _allTestList.UpdateCrewId(_crewId);
            }
            if (_testList == null)
            {
                TestList = new RecruitmentAssessmentCollectionViewModel(NavigationContext, _crewId);
            }
            else
            {
                _testList.UpdateCrewId(_crewId);
            }
        }

        private void OnRefreshComplete()
        {
            RefreshTestList();
        }

        private void ClearLists()
        {
            _testList?.Clear();
        }

        /// <summary>
        /// Rebuilds the visible list from the unfiltered one; with filter Seagull, only items whose
        /// TestType string equals Seagull.GetKeyValue() are copied.
        /// </summary>
        private void RefreshTestList()
        {
            ClearLists();
            if (_testList != null && _allTestList != null && SelectedAssesmentType == CrewReruitmentAssessmentType.All)
            {
                _testList.AddRange(_allTestList.ToList());
            }
            else if (_testList != null && _allTestList != null)
            {
                _testList.AddRange(_allTestList.Where(test => test.TestType == SelectedAssesmentType.GetKeyValue()).ToList());
            }

            // Selecting the first item triggers the SelectedTest hooks, including re-evaluation of
            // the commands.
            SetSelectedTest();
        }

        private void SetSelectedTest()
        {
            // With an empty list the previous selection is left unchanged.
            if (_testList != null && _testList.Any())
            {
                SelectedTest = _testList.FirstOrDefault();
            }
        }

        /// <summary>
        /// The changing hook has already rejected a dirty panel, so collapsing here only hides a
        /// clean one before the list is rebuilt.
        /// </summary>
        private void OnSelectedAssesmentTypeChanged()
        {
            UpdateColumnVisibilities();
            CloseExpander();
            RefreshTestList();
        }

        private void CloseExpander()
        {
            if (AddEditView != null && AddEditView.IsExpanded)
            {
                // The panel is only collapsed, not cleaned up, and stays assigned.
                AddEditView.IsExpanded = false;
                RaisePropertyChanged(() => IsInterviewFormVisible);
            }
        }

        private void OnSelectedAssesmentTypeChanging(ref CrewReruitmentAssessmentType value)
        {
            if (CheckIsExpanderDirty())
            {
                ShowAlertForSaveCancel();
                // Resetting value to the current field makes the following Set a no-op.
                value = _selectedAssessmentType;
            }
        }

        private void ShowAlertForSaveCancel()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        private void OnSelectedTestChanging(ref CrewRecruitmentAssessmentSummaryViewModel value)
        {
            if (CheckIsExpanderDirty())
            {
                ShowAlertForSaveCancel();
                value = _selectedTest;
                // Raised so the bound list control, which has already moved its selection, is
                // pushed back to the previous item.
                RaisePropertyChanged(() => SelectedTest);
            }
        }

        /// <summary>
        /// Commands depend on the selection, so they are re-evaluated; an open panel is rebuilt for
        /// the new test with isInViewMode false, whichever mode it was in.
        /// </summary>
        private void OnSelectedTestChanged()
        {
            RaiseCommandChanges();
            IsDropDownOpen = false;

            if (AddEditView != null && AddEditView.IsExpanded)
            {
                SetAddEditView(GetSelectedType(), GetSeletedTestId(), false);
            }
        }

        private string GetSeletedTestId()
        {
            if (_selectedTest != null)
            {
                return _selectedTest.TestId;
            }
            return null;
        }

        /// <summary>
        /// Maps the string TestType to the enum: anything not equal to the Ask or Seagull key
        /// becomes PredictiveIndex, and All is returned only when nothing is selected.
        /// </summary>
        private CrewReruitmentAssessmentType GetSelectedType()
        {
            if (_selectedTest != null)
            {
                return _selectedTest.TestType == CrewReruitmentAssessmentType.Ask.GetKeyValue() ? CrewReruitmentAssessmentType.Ask : _selectedTest.TestType == CrewReruitmentAssessmentType.Seagull.GetKeyValue() ? CrewReruitmentAssessmentType.Seagull : CrewReruitmentAssessmentType.PredictiveIndex;
            }
            return CrewReruitmentAssessmentType.All;
        }

        /// <summary>
        /// Only commands already created are notified, except the view command, which is read
        /// through its property and so is created by this call if needed.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_editCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (_addAskTestCommand != null)
            {      
                AddAskTestCommand.RaiseCanExecuteChanged();
            }
            if (_addSeagullTestCommand != null)
            {
                AddSeagullTestCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            if (ViewRecruitmentCommand != null)
            {
                ViewRecruitmentCommand.RaiseCanExecuteChanged();
            }
            if (_addPredictiveIndexTestCommand != null)
            {
                AddPredictiveIndexTestCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Command Implementation

        /// <summary>
        /// Adding is blocked while the open panel is expanded with unsaved changes.
        /// </summary>
        private bool CanAddSeagullTest()
        {
            return AddEditView == null || !AddEditView.CheckIsExpandedAndDirty();
        }

        private void AddSeagullTest()
        {
            IsDropDownOpen = false;

            SetAddEditView(CrewReruitmentAssessmentType.Seagull, null, false);
        }

        
        /// <summary>
        /// Needs the edit permission and a selection; when a panel exists it must also not be
        /// expanded and dirty.
        /// </summary>
        private bool CanEdit()
        {
            if (AddEditView != null)
            {
                return VMService.ModuleService.GetSecurityKey("Crew", "7A255E0A-9572-4D68-BE86-779F31B667F0").Permission && _selectedTest != null && !_addEditView.CheckIsExpandedAndDirty();
            }
            return VMService.ModuleService.GetSecurityKey("Crew", "7A255E0A-9572-4D68-BE86-779F31B667F0").Permission && _selectedTest != null;
        }

        
        private void Edit()
        {
            IsDropDownOpen = false;

            SetAddEditView(GetSelectedType(), GetSeletedTestId(), false);
        }

        
        private bool CanAddAskTest()
        {
            return AddEditView == null || !AddEditView.CheckIsExpandedAndDirty();
        }
        
        private void AddAskTest()
        {
            IsDropDownOpen = false;

            SetAddEditView(CrewReruitmentAssessmentType.Ask, null, false);
        }

        
        /// <summary>
        /// Only warns; the actual revert of the selection happens in OnSelectedTestChanging.
        /// </summary>
        private void SelectedItemChanged()
        {
            if (CheckIsExpanderDirty())
            {
                ShowAlertForSaveCancel();
            }
        }

        
        /// <summary>
        /// Needs a selection and, when a panel exists, that it is not expanded and dirty; no
        /// permission key is checked here.
        /// </summary>
        private bool CanDelete()
        {
            if (AddEditView != null)
            {
                return _selectedTest != null && !_addEditView.CheckIsExpandedAndDirty();
            }
            return _selectedTest != null;
        }

        private void Delete()
        {
            // The dialog reports its result through OnDeleteConfirmationClosed.
            VMService.DialogService.Confirm("Are you sure you want to delete test?", OnDeleteConfirmationClosed);
        }

        private void OnDeleteConfirmationClosed(bool? shouldDelete)
        {
            // Only an explicit true deletes; false or null leaves the test untouched.
            if (shouldDelete == true)
            {
                // Not awaited, so DeleteAsync reports its own outcome through alerts.
                DeleteAsync();
            }
        }

        private async Task DeleteAsync()
        {
            // The busy state is added before the request and removed in the finally block.
            AddIsBusy();

            // Each call releases the current token and creates a fresh one for this request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var response = false;
            try
            {
                // With no selection or a blank id no request is made, response stays false and the
                // error alert is shown.
                if (_selectedTest != null && !string.IsNullOrWhiteSpace(_selectedTest.TestId))
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewSeagullTestById(_selectedTest.TestId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, cancellation or any other exception; a swallowed cancellation
                // leaves response false, so the error alert follows.
                RemoveIsBusy();
            }

            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Test deleted successfully.");
                // A successful delete reloads the whole tab, which also closes any panel.
                Refresh(Parameter);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Test was not deleted.");
            }
        }

        private bool CheckIsExpanderDirty()
        {
            // Dirty means a panel exists and reports itself both expanded and changed.
            return AddEditView != null && AddEditView.CheckIsExpandedAndDirty();
        }

        /// <summary>
        /// Example: Ask gives true, false, true; Seagull gives false, true, true; PredictiveIndex
        /// gives all false; All gives all true.
        /// </summary>
        private void UpdateColumnVisibilities()
        {
            _isAskColumnsVisible = SelectedAssesmentType == CrewReruitmentAssessmentType.All || SelectedAssesmentType == CrewReruitmentAssessmentType.Ask;
            _isSeagullColumnsVisible = SelectedAssesmentType == CrewReruitmentAssessmentType.All || SelectedAssesmentType == CrewReruitmentAssessmentType.Seagull;
            _isNotPredictiveIndex = SelectedAssesmentType == CrewReruitmentAssessmentType.All || SelectedAssesmentType == CrewReruitmentAssessmentType.Ask || SelectedAssesmentType == CrewReruitmentAssessmentType.Seagull;

            // The properties are getter-only over these fields, so each change is raised by hand.
            RaisePropertyChanged(() => IsAskColumnsVisible);
            RaisePropertyChanged(() => IsSeagullColumnsVisible);
            RaisePropertyChanged(() => IsNotPredictiveIndex);
        }

        private bool CanViewRecruitment()
        {
            // Needs the view permission and a selection; panel dirtiness is not checked.
            return VMService.ModuleService.GetSecurityKey("Crew", "81528ECD-A244-4A22-8489-1542A7084CED").Permission && _selectedTest != null;
        }

        private void ViewRecruitment()
        {
            IsDropDownOpen = false;

            SetAddEditView(GetSelectedType(), GetSeletedTestId(), true);
        }

        private bool CanAddPredictiveIndexTest()
        {
            return AddEditView == null || !AddEditView.CheckIsExpandedAndDirty();
        }

        private void AddPredictiveIndexTest()
        {
            IsDropDownOpen = false;

            // Same pattern as the other add commands, with a null test id for a new test.
            SetAddEditView(CrewReruitmentAssessmentType.PredictiveIndex, null, false);
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Unhooks the busy handler first, then cleans up and nulls each child. The command fields
        /// are nulled so the lazy getters would build new ones, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsBusyChanged -= OnContextIsBusyChanged;
            }
            if (_allTestList != null)
            {
                _allTestList.Cleanup();
                _allTestList = null;
            }
            if (_testList != null)
            {
                _testList.Cleanup();
                _testList = null;
            }
            if (_addEditView != null)
            {
                _addEditView.Cleanup();
                _addEditView = null;
            }
            if (_contextMenu != null)
            {
                if (_contextMenu.Any())
                {
                    // Each menu item is cleaned up before the list is cleared.
                    _contextMenu.ForEach(item => item.Cleanup());
                }
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (InterviewTabView != null)
            {
                InterviewTabView.Cleanup();
                // Assigning through the property raises a change notification for
                // InterviewTabView.
                InterviewTabView = null;
            }  
            if (_refreshParameter != null)
            {
                // The stored parameter is cleaned up here, so OnSelected publishes no URL until
                // the next Refresh.
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            _addAskTestCommand = null;
            _addSeagullTestCommand = null;
            _deleteCommand = null;
            _editCommand = null;
            _selectedItemChangedCommand = null;
            _viewRecruitmentCommand = null;
            _addPredictiveIndexTestCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
